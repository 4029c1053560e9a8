using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour
{
    //HUD
    public Text textDamage;
    public Text textPoints;
    //end HUD 

    // Player health
    private float health = 100;
    // The points collected in level.
    //
    float Lifep = 100f;
    int points;

    // To send progress to menu to display the final score
    int shotsf;
    int targetk;
    int headshots;
    int bholestotal;
    int leveled;
    GameObject[] bholes;
    GameObject[] Rt_targets;
    public UnityEngine.Events.UnityEvent death;

    //reset the prefs at start
    public void stat_reset()
    {
        points = 0;
        shotsf = 0;
        targetk = 0;
        headshots = 0;
        bholestotal = 0;
        leveled = 0;

        // Health starts from the saved pmh value, not the field default of 100.
        health = PlayerPrefs.GetInt("pmh");

        //setting hud - damage and points
        textDamage.text = "LIFE: " + health.ToString();
        textPoints.text = "SCORE: " + points.ToString();
    }

    // reset resets the pmh to zero hence this method was introduced.
    public void sethealth()
    {
        health = PlayerPrefs.GetInt("pmh");
    }


    //Used for damage
    public void Damage(float intake)
    {
        health -= intake;
        textDamage.text = "HEALTH: " + health.ToString();

        // player death
        if (health < 1)
        {
            death.Invoke();
            Rt_targets = GameObject.FindGameObjectsWithTag("RT_active");
            for (int v = 0; v < Rt_targets.Length; v++) //removes extra targets if player dies
            {
                Destroy(Rt_targets[v]);
            }
        }
    }

    //Used for scoring points
    public void pointCollector(int addedValue)
    {
        points += addedValue;
        textPoints.text = "SCORE: " + points.ToString();
    }

    public void shootsfired(int shotv)
    {
        shotsf += shotv;
    }

    public void targetskilled(int tk)
    {
        targetk += tk;
    }

    public void leveladvance(int lv)
    {
        leveled += lv;
    }

    public void headshotsf(int headshot)
    {
        headshots += headshot;
    }

    public void saveitall()
    {
        bholes = GameObject.FindGameObjectsWithTag("Decal_Bhole");
        // Bullet holes add decals still in the scene to the kill count.
        bholestotal = bholes.Length + targetk;

        // update scoreboard
        PlayerPrefs.SetInt("rt_score", points);
        PlayerPrefs.SetInt("rt_shotsfired", shotsf);
        PlayerPrefs.SetInt("rt_targetskilled", targetk);
        PlayerPrefs.SetInt("rt_Headshots", headshots);
        PlayerPrefs.SetInt("rt_Bholes", bholestotal);
        // Health is truncated to an int when saved, e.g. 42.7 becomes 42.
        PlayerPrefs.SetInt("rt_health", (int)health);
        PlayerPrefs.SetInt("rt_levelc", leveled);
        }
}
