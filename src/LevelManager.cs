using CurvedUI;
using LitJson;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class LevelManager : MonoBehaviour
{//sets up the gameplay variables and injects it to the enemySpawner at the start of the level
    public static LevelManager ins;

    public GameObject self;
    public GameObject mcanvas;
    public UnityEngine.Events.UnityEvent alldone;
    public UnityEngine.Events.UnityEvent levelup;
    public GameObject laserpointer;
    public GameObject resultsc;
    public Text levelshow;

    // play sound at start of level
    public AudioClip startsim;
    public AudioSource psource;

    public GameObject hud;

    [System.Serializable]
    public class levelSystem
    {
        public int levelNumber;
        public int numberOfEnemy = 5;
    }
    private List<levelSystem> levels = new List<levelSystem>();// stores all thye levels
    private levelSystem levelCurent;//current running level

    [SerializeField]
    [Range(0.5f, 5), Header("Above or below which the target donot follow the Gravity")]
    private float heightCheck = 0.5f;


    [Range(1, 25), Header("Difficulty Multiplyer: This is the percentage by which diffrenrt aspect of the game increses to increase the difficulty")]
    public float difficultyMultiplyer;
    [Header("Time InterVal: time between 2 consicitive spawning of the target")]
    public float timeInterwal = 5;
    [Header("Stand Up Time: time taken by the target to stand up from the ground Postion")]
    public float standUpTime = 0.5f;
    public float damageByEnemy;
    [Header("Response Time: seconds, from x to y, a standing target waits before it shoots")]
    public Vector2 responseTime;
    [Header("Number of targets thta can be active at a time")]
    public int activeTargets = 2;

    private int currentLevelNumber;//current level

    public Text text;

    private float standUpTimeSend;
    private float damageByEnemySend;
    private float timeInterwalSend;
    private Vector2 responseTimeSend;

    private void Awake()
    {
        ins = this;
    }

    void Update()
    {
        // Refreshed every frame, so the total follows levels added or cleared at runtime.
        levelshow.text = "LEVEL: " + currentLevelNumber + " OF " + levels.Count.ToString();// this text depends on the number active levels
    }

    private IEnumerator Begin()
    {
        yield return null;
        PlayerPrefs.SetInt("rt_score", 0);
        PlayerPrefs.SetInt("rt_shotsfired", 0);
        PlayerPrefs.SetInt("rt_targetskilled", 0);
        PlayerPrefs.SetInt("rt_Headshots", 0);
        _start();//starts loading the initial values for injection
    }

    public void levelreset()
    {
        levels.Clear();
    }

    // adds a level with the given number of enemies to the list of levels
    public void levelListner(int numbeOfEnemys)
    {
        levelSystem level = new levelSystem();
        level.numberOfEnemy = numbeOfEnemys;
        // Level numbers are 1-based and follow insertion order.
        level.levelNumber = levels.Count + 1;
        levels.Add(level);
        
    }
    //set up the inital values of which our cycle starts off
    public void _start()
    {
        PlayerPrefs.SetInt("rt_score", 0);
        PlayerPrefs.SetInt("rt_shotsfired", 0);
        PlayerPrefs.SetInt("rt_targetskilled", 0);
        PlayerPrefs.SetInt("rt_Headshots", 0);
        PlayerPrefs.SetInt("rt_Bholes", 0);
        psource.clip = startsim;
        psource.Play();
        // Active-target count and enemy damage come from saved settings, replacing the inspector
        // values.
        activeTargets = PlayerPrefs.GetInt("sts");
        damageByEnemy = PlayerPrefs.GetInt("dps");
        currentLevelNumber = 0;
        standUpTimeSend = standUpTime;
        damageByEnemySend = damageByEnemy;
        timeInterwalSend = timeInterwal;
        responseTimeSend = responseTime;
        loadNextLevel();//button that functions to move to next level
    }

    //sets up the next level
    private void allotLevels(int levelNumber)
    {
        levelCurent = levels[levelNumber];

        // Each level shrinks the first level's value by difficultyMultiplyer percent times
        // (level - 1); with 10 and level 3, 5 becomes 5 - 5*0.1*2 = 4.
        standUpTimeSend = standUpTime - (standUpTime * difficultyMultiplyer * 0.01f * (currentLevelNumber - 1));
        responseTimeSend = responseTime - (responseTime * difficultyMultiplyer * 0.01f * (currentLevelNumber - 1));

        // Damage grows by the same rule: 10 at multiplier 10 and level 3 becomes 10 + 10*0.1*2 =
        // 12.
        damageByEnemySend = damageByEnemy + (damageByEnemy * difficultyMultiplyer * 0.01f) * (currentLevelNumber - 1);
        timeInterwalSend = timeInterwal - (timeInterwal * difficultyMultiplyer * 0.01f * (currentLevelNumber - 1));

 
        // Delay between spawn attempts is the scaled interval plus the scaled stand-up time, e.g.
        // 5 + 0.5 = 5.5 seconds at level 1.
        float respawnTimeCalculate = timeInterwalSend + standUpTimeSend;
        // The spawner receives the scaled response time, stand-up time and damage, and the scaled
        // respawn delay.
        EnemySpawner.ins.intialSetup(levelCurent.numberOfEnemy, responseTimeSend, standUpTimeSend, damageByEnemySend, respawnTimeCalculate, activeTargets, heightCheck);
    }

    public void death()
    {
        resultsc.active = true;                                   //after level is finished, hud gets disabled and menu gets enabled to display score and navigate to different scene
        alldone.Invoke();
        hud.active = false;
        EnemySpawner.ins.StopCoroutine("_spawnEnemy");
        StopCoroutine("_loadNextLevel");
        AT_load.ins.lplock++;
        laserpointer.active = true;
        mcanvas.active = true;
    }

    public void loadNextLevel()
    {
        // Past the last level the game shows the results instead of starting another level.
        if (currentLevelNumber >= levels.Count)
        {
            levelup.Invoke();
            resultsc.active = true;

            alldone.Invoke();
            StopCoroutine("_startCurrentLevel");
            hud.active = false;

            AT_load.ins.lplock++;
            laserpointer.active = true;
            mcanvas.active = true;
            return;
        }
        StartCoroutine("_loadNextLevel"); // this func checks if the next level is avail and starts the next inetl procimeial for enemy spawner
    }

    private IEnumerator _loadNextLevel()
    {
        // No level-up event before the first level.
        if (currentLevelNumber > 0)
        {
            levelup.Invoke();
        }
        text.text = "Get Ready For Level: " + (currentLevelNumber + 1).ToString();
        text.color = new Color(text.color.r, text.color.g, text.color.b, 1);
        // The two waits give 2.5 seconds of full text, then 2.5 seconds into a 3-second fade,
        // before old targets are cleared.
        yield return new WaitForSeconds(2.5f);
        TransforAnimations.ins.changeColor(text, new Color(text.color.r, text.color.g, text.color.b, 0), 3);
        yield return new WaitForSeconds(2.5f);
        EnemySpawner.ins.destroyAllTheEnemy();
        // Post-increment: levels[currentLevelNumber] is loaded and the counter then reads one
        // higher, which is the number shown to the player.
        allotLevels(currentLevelNumber++);
    }

    public void _stop()//functions to stop the loooop
    {
        StopCoroutine("_startCurrentLevel");
    }
}
