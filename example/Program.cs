/*
 * Builds a player flag and an opponent flag from command-line key=number pairs saved as integer
 * preferences, then prints the texture name and team name that each one shows.
 */
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        foreach (string arg in args)
        {
            // An argument without '=' makes pair[1] throw IndexOutOfRangeException, and a value
            // that is not an integer makes int.Parse throw FormatException.
            string[] pair = arg.Split('=');
            PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
        }
        Flagechange player = Start(Flagechange.teams.Player);
        Console.WriteLine(player.guiTexture.texture.name + " " + player.player_name.text);
        Flagechange opponent = Start(Flagechange.teams.oponents);
        Console.WriteLine(opponent.guiTexture.texture.name + " " + opponent.opponent_name.text);
    }

    /// <summary>
    /// Fills entry i of flages and taemm_name with flag{i} and Team {i}, so one index picks both,
    /// then invokes the private instance Start.
    /// </summary>
    public static Flagechange Start(Flagechange.teams team)
    {
        Flagechange flag = new Flagechange();
        flag.teamtype = team;
        flag.taemm_name = new string[10];
        for (int i = 0; i < 10; i++)
        {
            flag.flages[i] = new Texture2D();
            flag.flages[i].name = "flag" + i;
            flag.taemm_name[i] = "Team " + i;
        }
        flag.is_use_for_bar = true;
        flag.player_name = new GUIText();
        flag.opponent_name = new GUIText();
        // If Flagechange has no non-public instance Start, GetMethod gives null and Invoke throws
        // NullReferenceException.
        typeof(Flagechange).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(flag, null);
        return flag;
    }
}
