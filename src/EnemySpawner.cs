using CurvedUI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/* 
 * Spawns the Enemy at random spanwer points when given the intial setup values from the levelManager
 */
public partial class EnemySpawner : MonoBehaviour
{
    public static EnemySpawner ins;


    public List<GameObject> sampleTragetList = new List<GameObject>();
    public GameObject player;//initialized by TraetControllerList

    private List<Transform> pointsAvailable = new List<Transform>();//spwaner points for the target

    private float heightCheck;//targets above that height will be killed
    private Vector2 responseTime;//time a standing target waits before it shoots
    private GameObject currentObj;//sample object that is to be spawned

    private Transform spawnPointParent;
    private TargetUnit currentTarget;//initaites the target by passing on the gameplay variables

    //  Additional Targets
    public GameObject tselect1;
    public GameObject tselect2;
    public GameObject tselect3;
    public GameObject tselect4;
    public GameObject tselect5;
    public GameObject tselect6;
    public GameObject tselect7;
    public Transform Front_facing_targets;
    public Transform Rear_facing_targets;

    public void BeginNow()
    {// needed to start the loading proccess
        // The static instance is set here rather than in Awake, so LevelManager cannot use
        // EnemySpawner.ins until BeginNow has run.
        ins = this;
        addtargs();
        spawnPointParent = this.transform;
    }

    // To spawn Additional targets
    public void addtargs()
    {
        // To clear targets from previous selection
        sampleTragetList.Clear();
        //Get saved values to spawn choosed targets
        int select1, select2, select3, select4, select5, select6, select7;
        select1 = PlayerPrefs.GetInt("rt_select_1");
        select2 = PlayerPrefs.GetInt("rt_select_2");
        select3 = PlayerPrefs.GetInt("rt_select_3");
        select4 = PlayerPrefs.GetInt("rt_select_4");
        select5 = PlayerPrefs.GetInt("rt_select_5");
        select6 = PlayerPrefs.GetInt("rt_select_6");
        select7 = PlayerPrefs.GetInt("rt_select_7");
        //Get value to select rear target
        rtstatus = PlayerPrefs.GetInt("rt_enabled");

        //Check fot Enemy Selection and add them to the list
        if (select1 == 1) { sampleTragetList.Add(tselect1); }
        if (select2 == 1) { sampleTragetList.Add(tselect2); }
        if (select3 == 1) { sampleTragetList.Add(tselect3); }
        if (select4 == 1) { sampleTragetList.Add(tselect4); }
        if (select5 == 1) { sampleTragetList.Add(tselect5); }
        if (select6 == 1) { sampleTragetList.Add(tselect6); }
        if (select7 == 1) { sampleTragetList.Add(tselect7); }
    }

    /// <summary>
    /// Resets the counters and rebuilds the point pool from the front points and, when rt_enabled
    /// was 1, the rear points, then starts spawning.
    /// </summary>
    public void intialSetup(int numberofenemys, Vector2 responsetime, float standtime, float damagegiven, float respawntime, int activeTargets, float height)
    {// to set the gameplay variables


        heightCheck = height;
        targetActive = activeTargets;
        levelInBetween = true;
        numberOfEnemyDown = 0;

        numberOfEnemys = numberofenemys;
        responseTime = responsetime;
        standTime = standtime;
        damageGiven = damagegiven;
        reSpawnTime = respawntime;
        pointsAvailable.Clear();

        for (int i = 0; i < Front_facing_targets.childCount; i++)
        {// loading the spawning points
            pointsAvailable.Add(Front_facing_targets.GetChild(i));
        }
        if (rtstatus == 1)//selecting the rear targets
        {
            for (int i = 0; i < Rear_facing_targets.childCount; i++)
            {// loading the spawning points
                pointsAvailable.Add(Rear_facing_targets.GetChild(i));
            }
        }
        StartCoroutine("_spawnEnemy");//begin the enemy spawning process
    }

    private int rtstatus;
    private int numberOfEnemys;//number of enemys to spawn
    private int numberOfEnemyDown;//increments every time the Enemy is down
    private int targetActive;//active targtes on screen
    private int ingameActive;//currenly active targets from the point of approach

    #region Redundant code
    private float standTime;// how much time it take the target to stand up
    private float damageGiven;//damage done by each kill
    private float reSpawnTime;//how much time it take to respawn
    private bool levelInBetween;
    #endregion

    public IEnumerator _spawnEnemy()    /* to start the enemy spawning procedure */
    {
        ingameActive = 0;
        for (int i = 0; i < numberOfEnemys; i++)
        {// until all the targets are spawned

            // Waits frame by frame until targetDown returns a point to the pool.
            while (pointsAvailable.Count < 1)
            {
                yield return null;
            }/* if the points available are 0 thant wait*/

            // A spawn needs a free slot under targetActive and more than two free points;
            // otherwise the loop index is stepped back so this attempt is retried after the
            // respawn delay.
            if (ingameActive < targetActive && pointsAvailable.Count > 2)
            {
                // Random.Range with int arguments excludes the upper bound, so any point in
                // pointsAvailable can be picked; with 4 points indices 0..3 come out.
                int num = Random.Range(0, pointsAvailable.Count);/* assigning a random point for the target to spawn*/
                // Throws if no target type was selected in addtargs, since sampleTragetList is
                // then empty.
                currentObj = sampleTragetList[Random.Range(0, sampleTragetList.Count)];/* selecting a random enemy to spawn*/
                // The target is parented to its spawn point, which is how destroyAllTheEnemy later
                // finds it among the point's children.
                currentTarget = Instantiate(currentObj, pointsAvailable[num].position, currentObj.transform.rotation, pointsAvailable[num]).GetComponent<TargetUnit>();
                ingameActive++;
                currentTarget._start(responseTime, player.transform, standTime, damageGiven, heightCheck);/* pass on the gameplay values tot the spwaned enemy*/
                // The used point leaves the pool until targetDown puts it back, so two live
                // targets never share a point.
                pointsAvailable.Remove(pointsAvailable[num]);
            }
            else
            {
                // Undoing the increment keeps the loop spawning exactly numberOfEnemys targets,
                // however many attempts are skipped.
                i--;
            }
            yield return new WaitForSeconds(reSpawnTime);
        }
    }

    public void targetDown(Transform point) // called when a target is killed
    {// point of approach

        // The Contains check keeps a point from entering the pool twice if the same target reports
        // down more than once.
        if (!pointsAvailable.Contains(point))
        {
            pointsAvailable.Add(point);
        }
        ingameActive--;
        numberOfEnemyDown++;
        // The level ends by kill count, not by spawn count; stopping the coroutine first keeps it
        // from spawning into the next level.
        if (numberOfEnemyDown >= numberOfEnemys)
        {
            StopCoroutine("_spawnEnemy");
            LevelManager.ins.loadNextLevel();
        }
    }

    // to add the points of spwaner to the pointsAvailebable
    private void addPoints()
    {
        pointsAvailable.Clear();
        for (int i = 0; i < spawnPointParent.childCount; i++)
            pointsAvailable.Add(spawnPointParent.GetChild(i));
    }

    //Destroys all the enemy when the level is updated updated
    public void destroyAllTheEnemy()
    {
        // Looks only at the children of this object's own transform, one level down from each
        // point.
        for (int i = 0; i < spawnPointParent.childCount; i++)
        {
            if (spawnPointParent.GetChild(i).childCount > 0)
            {
                int count = spawnPointParent.GetChild(i).childCount;

                for (int v = 0; v < count; v++)
                {
                    Destroy(spawnPointParent.GetChild(i).GetChild(v).gameObject);
                }
            }
        }
    }
}
