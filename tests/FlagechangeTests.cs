/*
 * Sets preferences, builds each side through Program.Start, and checks which saved team the flag
 * texture and name show.
 */
using UnityEngine;
using Xunit;

public class FlagechangeTests
{
    [Fact]
    public void PlayerShowsSavedTeam()
    {
        PlayerPrefs.SetInt("playerteam", 3);
        Flagechange flag = Program.Start(Flagechange.teams.Player);
        Assert.Equal("flag3", flag.guiTexture.texture.name);
        Assert.Equal("Team 3", flag.player_name.text);
    }

    [Theory]
    [InlineData(0, 3, 1)]
    [InlineData(2, 1, 2)]
    [InlineData(2, 2, 3)]
    [InlineData(2, 3, 4)]
    [InlineData(2, 4, 5)]
    [InlineData(2, 5, 0)]
    [InlineData(1, 3, 0)]
    public void OpponentShowsTeamOfMatch(int match, int stage, int team)
    {
        // The keys get 1 to 5 in order, so the expected number shows which key was read: match 0
        // expects oppentsteam (1), match 2 with stages 1 to 4 expects keys 2 to 5, and match 1 or
        // stage 5 expects 0, which no key holds.
        string[] keys = { "oppentsteam", "oponent__group1", "oponent__group2", "oponent__semifinal", "oponent__final" };
        for (int i = 0; i < keys.Length; i++)
        {
            PlayerPrefs.SetInt(keys[i], i + 1);
        }
        PlayerPrefs.SetInt("is_tounament_match", match);
        PlayerPrefs.SetInt("status_tounament", stage);
        Flagechange flag = Program.Start(Flagechange.teams.oponents);
        Assert.Equal("flag" + team, flag.guiTexture.texture.name);
        Assert.Equal("Team " + team, flag.opponent_name.text);
    }
}
