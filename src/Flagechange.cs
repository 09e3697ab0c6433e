/*
 * Picks a flag texture, and optionally a team name label, for either the player's or the
 * opponent's side when the object starts, using team indices saved in PlayerPrefs. The opponent
 * index comes either straight from a stored key or, in tournament mode, from a per-stage key
 * chosen by tournamentoponent.
 */
using UnityEngine;

public class Flagechange : MonoBehaviour {

    public teams teamtype;
    private int no;
    /// <summary>
    /// flages and taemm_name are both indexed by the stored team number, so every saved index must
    /// fall inside both arrays.
    /// </summary>
    public Texture2D[] flages = new Texture2D[10];
    public string[] taemm_name;
    public GUIText player_name;
    public GUIText opponent_name;
    public bool is_use_for_bar;
	void Start () {
	    
        // choose player flage
        if (teamtype == teams.Player)
        {
           no = PlayerPrefs.GetInt("playerteam");
           guiTexture.texture = flages[no];
           if (is_use_for_bar)
           {
               player_name.text = "" + taemm_name[no];
           }
        }
        // choose opp flage
        if (teamtype == teams.oponents)
        {
            int tourmat = PlayerPrefs.GetInt("is_tounament_match");
            // For any tourmat other than 0 or 2, no keeps its prior value, which is 0 on first
            // Start.
            switch (tourmat)
            {//is_tounament_match 0 :normal 2:touraement
                case 0: // normal
                    no = PlayerPrefs.GetInt("oppentsteam");
                    break;
                case 2:
                    no = tournamentoponent();
                    break;
            }
            
            guiTexture.texture = flages[no];
            if (is_use_for_bar)
            {
                opponent_name.text = "" + taemm_name[no];
            }

          
        }
	}
	
    public enum teams
    {
        Player,
        oponents
    }
	// Update is called once per frame
	void Update () {
	    
	}
    private int tournamentoponent()
    {
        int flage = 0;
        int status = PlayerPrefs.GetInt("status_tounament");
        Debug.Log("stat = " + status);
        // A status outside 1 to 4 leaves flage at 0, so the first flag is shown.
        switch (status)
        {
            case 1:
                flage = PlayerPrefs.GetInt("oponent__group1");
                break;
            case 2:
                flage = PlayerPrefs.GetInt("oponent__group2");
                break;
            case 3:
                flage = PlayerPrefs.GetInt("oponent__semifinal");
                break;
            case 4:
                flage = PlayerPrefs.GetInt("oponent__final");
                break;
        }
        Debug.Log("oppenet = " + flage);
        return flage;
    }
}
