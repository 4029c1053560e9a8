/*
 * Plays the pop-up target game end to end. values.json on the device gives the number of targets
 * per level, and LevelManager counts down each level. EnemySpawner raises the selected target
 * prefabs at free spawn points. PlayerController loses health for each target left unshot, and
 * either death or the last level ends the game at the results screen. Further tests cover the
 * spawner's choice of point and its height check, the level menu's item list and enemy counts, and
 * ReadJson refilling the menu from the same file.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PopUpGameTests : EngineTest
{
    LevelManager levels;
    EnemySpawner spawner;
    PlayerController player;
    int levelUps, done;

    static GameObject TargetPrefab(string name)
    {
        // The RT_active tag is how the tests find live targets, and the HitAble2 on the Head child
        // is what receives the Damage message.
        GameObject target = new GameObject(name) { tag = "RT_active" };
        target.AddComponent<TargetUnit>();
        Host.Make("Head", target).AddComponent<HitAble2>();
        return Engine.MakePrefab(target);
    }

    /// <summary>
    /// responseFrom and responseTo set how long a target stays up before it hurts the player, and
    /// damagePerShot becomes dps, the health each unshot target costs.
    /// </summary>
    void Game(string valuesJson, float responseFrom, float responseTo, int damagePerShot)
    {
        Host.WriteDeviceFile("/values.json", valuesJson);
        PlayerPrefs.SetInt("sts", 2);
        PlayerPrefs.SetInt("dps", damagePerShot);
        PlayerPrefs.SetInt("pmh", 100);
        Make<AT_load>().prewarm = true;
        Host.Make("Animations").AddComponent<TransforAnimations>();
        player = Make<PlayerController>();
        spawner = Make<EnemySpawner>();
        spawner.player = player.gameObject;
        spawner.Front_facing_targets = spawner.transform;
        // Four front points 2 units apart and 20 units ahead; each raised target becomes a child
        // of one of them.
        for (int i = 0; i < 4; i++) Host.Make("Front Point " + i, spawner.gameObject).transform.localPosition = new Vector3(i * 2, 0, 20);
        for (int i = 0; i < 2; i++) Host.Make("Rear Point " + i, spawner.Rear_facing_targets.gameObject);
        spawner.tselect1 = TargetPrefab("Paper Target");
        spawner.tselect3 = TargetPrefab("Steel Target");
        levels = Make<LevelManager>();
        levels.responseTime = new Vector2(responseFrom, responseTo);
        levels.timeInterwal = 0.5f;
        levels.difficultyMultiplyer = 10;
        levels.levelup.AddListener(() => levelUps++);
        levels.alldone.AddListener(() => done++);
        levels.alldone.AddListener(player.saveitall);
        player.death.AddListener(levels.death);
        var loader = Make<LevelLoader>();
        var typeButton = Make<rt_button_color>();
        typeButton.b1.gameObject.AddComponent<Image>();
        Engine.Step();

        // Type 1 is pressed once and type 3 three times: button 1 turns yellow, type 3 ends up
        // selected and rear targets end up disabled.
        typeButton.bchange1();
        typeButton.bchange3();
        typeButton.bchange3();
        typeButton.bchange3();
        typeButton.rear_target_status();
        Assert.Equal(Color.yellow, typeButton.b1.image.color);
        Assert.Equal(1, PlayerPrefs.GetInt("rt_select_3"));
        Assert.Equal(0, PlayerPrefs.GetInt("rt_enabled"));
        // The start order is: arm the spawner, reset the level and loader, reset the player's
        // stats, then begin the first level.
        spawner.BeginNow();
        levels.levelreset();
        loader.repopulate();
        player.stat_reset();
        levels._start();
    }

    /// <summary>
    /// Every target currently raised, found by its tag.
    /// </summary>
    static GameObject[] Live() { return GameObject.FindGameObjectsWithTag("RT_active"); }

    static void ShootAll()
    {
        foreach (var target in Live()) target.transform.Find("Head").SendMessage("Damage", 50f);
        // One step lets the destroyed targets go and gives the level time to react.
        Engine.Step();
    }

    [Fact]
    public void TwoLevelsRunToTheResults()
    {
        Game("{\"levelNum\":[1,2],\"enemyPlayers\":[2,1]}", 5, 6, 25);
        Assert.Equal("Get Ready For Level: 1", levels.text.text);
        Assert.True(levels.psource.isPlaying);
        Engine.Run(5.1f);
        Assert.Equal("LEVEL: 1 OF 2", levels.levelshow.text);
        // After the countdown the level label shows and the ready text is fading out.
        Assert.True(levels.text.color.a < 0.5f);
        Engine.Run(1.6f);
        GameObject[] live = Live();
        Assert.Equal(2, live.Length);
        // Two targets at two different points, each a child of a point under the spawner, and
        // neither rotated.
        Assert.NotSame(live[0].transform.parent, live[1].transform.parent);
        Assert.All(live, t => Assert.Same(spawner.transform, t.transform.parent.parent));
        Assert.All(live, t => Assert.Equal(Vector3.zero, t.transform.localEulerAngles));

        ShootAll();
        Assert.Empty(Live());
        // Clearing the level's targets goes straight to the next level's countdown.
        Assert.Equal(1, levelUps);
        Assert.Equal("Get Ready For Level: 2", levels.text.text);
        Engine.Run(5.2f);
        Assert.Equal("LEVEL: 2 OF 2", levels.levelshow.text);
        Assert.Single(Live());
        Engine.Run(2f);
        // With response times of 5 to 6 s, the level 2 target is still up 2 s after it rose.
        Assert.Single(Live());

        ShootAll();
        Assert.Equal(1, done);
        Assert.True(levels.resultsc.activeSelf && levels.mcanvas.activeSelf && levels.laserpointer.activeSelf);
        Assert.False(levels.hud.activeSelf);
        // saveitall runs on alldone and stores the player's remaining health, here still 100.
        Assert.Equal(100, PlayerPrefs.GetInt("rt_health"));
        Engine.Run(8f);
        // No targets rise after the results screen appears.
        Assert.Empty(Live());
    }

    [Theory]
    [InlineData("[6,6]")] // killed while the level still has targets to raise
    [InlineData("[2,6]")] // killed by the level's last target, as the next level is on its way
    public void UnshotTargetsHurtThePlayerAndDeathEndsTheGameEarly(string enemies)
    {
        Game("{\"levelNum\":[1,2],\"enemyPlayers\":" + enemies + "}", 0.2f, 0.3f, 60);
        Engine.Run(5.1f);
        Engine.Run(0.9f);
        // About 0.9 s into the level, one unshot target with a response time of 0.2 to 0.3 s has
        // cost 60 health.
        Assert.Equal("HEALTH: 40", player.textDamage.text);
        Engine.Run(1f);
        // The next 60-point hit takes the remaining 40 below zero, death fires alldone once and
        // the results appear.
        Assert.Equal(1, done);
        Assert.True(levels.resultsc.activeSelf);
        Engine.Step();
        Assert.Empty(Live());
        Engine.Run(10f);
        Assert.Empty(Live());
        Assert.Equal(1, done);
        // In both cases the game never reached level 2, and nothing rises afterwards.
        Assert.Equal("LEVEL: 1 OF 2", levels.levelshow.text);
    }

    [Fact]
    public void EachLevelIsHarderThanTheLast()
    {
        Game("{\"levelNum\":[1,2,3],\"enemyPlayers\":[1,1,1]}", 0.2f, 0.3f, 20);
        Engine.Run(6f);
        Assert.Equal("HEALTH: 80", player.textDamage.text);
        Engine.Run(6f);
        // Level 2 costs 22 health: the first level's 20 plus 10% of 20.
        Assert.Equal("HEALTH: 58", player.textDamage.text);
        // Each level adds 10% of the first level's damage: 24 at level 3.
        Engine.Run(6f);
        Assert.Equal("HEALTH: 34", player.textDamage.text);
    }

    /// <summary>A spawner with three front points and one target type chosen.</summary>
    void ThreePointSpawner()
    {
        // Type 2 is chosen, so tselect2 is the prefab that gets raised.
        PlayerPrefs.SetInt("rt_select_2", 1);
        spawner = Make<EnemySpawner>();
        spawner.Front_facing_targets = spawner.transform;
        for (int i = 0; i < 3; i++) Host.Make("Point " + i, spawner.gameObject);
        spawner.tselect2 = TargetPrefab("Pop Up");
        spawner.BeginNow();
    }

    [Fact]
    public void TargetsRiseAtAnyFreePoint()
    {
        var used = new System.Collections.Generic.HashSet<string>();
        // Twenty seeds, each on a fresh engine: the first target's point changes with the seed,
        // and across the runs all three points get used.
        for (int seed = 1; seed <= 20; seed++)
        {
            Engine.Reset();
            Random.InitState(seed);
            ThreePointSpawner();
            spawner.intialSetup(1, new Vector2(9, 9), 0.1f, 0, 1, 1, 5);
            used.Add(Live()[0].transform.parent.name);
        }
        Assert.Equal(3, used.Count);
    }

    [Fact]
    public void ATargetRaisedAboveTheHeightCheckGoesDown()
    {
        ThreePointSpawner();
        spawner.intialSetup(2, new Vector2(9, 9), 0.1f, 0, 0.5f, 1, 0.5f);
        Engine.Run(0.3f);
        GameObject target = Live()[0];
        target.transform.localPosition = new Vector3(0, 0.4f, 0);
        Engine.Step();
        Assert.True(target);
        target.transform.localPosition = new Vector3(0, 0.6f, 0);
        Engine.Step();
        // A target at height 0.4 survives a step, but moved to 0.6 it is destroyed, so the limit
        // lies between those heights.
        Assert.False(target);
        Engine.Run(0.6f);
        // Within 0.6 s one target is live again.
        Assert.Single(Live());
    }

    /// <summary>The level menu, its item prefab holding the parts the scripts look up by name.</summary>
    static MenuController Menu()
    {
        // The item prefab carries the child paths the scripts look up, Level/Number and
        // Enemy/Enemy/Enemy Text , where the last name ends in a space.
        GameObject item = new GameObject("Level Item");
        item.AddComponent<OnMinusDestroy>().menuItemParent = item;
        Host.Make("Top", item);
        // Bottom sits 80 below Top, which gives each item a height of 80; three items make the 240
        // checked later.
        Host.Make("Bottom", item).transform.localPosition = new Vector3(0, -80, 0);
        Host.Make("Number", Host.Make("Level", item)).AddComponent<Text>();
        var enemies = Host.Make("Enemy Text ", Host.Make("Enemy", Host.Make("Enemy", item))).AddComponent<Text>();
        // Each new item starts with 3 enemies.
        enemies.text = "3";
        item.AddComponent<SetEnemy>().numberOfEnemies = enemies;
        Make<AT_load>().prewarm = true;
        var menu = Make<MenuController>();
        menu.menuItemPrefab = Engine.MakePrefab(item);
        // The list parent gets a RectTransform so the menu can resize it to fit its items.
        menu.menuItemParent.gameObject.AddComponent<RectTransform>();
        return menu;
    }

    [Fact]
    public void TheMenuAddsRemovesAndFillsLevels()
    {
        MenuController menu = Menu();
        Engine.Run(1.1f);
        // After about a second the menu takes the pointer lock and shows the pointer.
        Assert.Equal(1, AT_load.ins.lplock);
        Assert.True(menu.Lpointer.activeSelf);

        menu.onPlus();
        menu.onPlus();
        // The starting item plus two added ones: 3 items of 80 give 240.
        Assert.Equal(240, menu.menuItemParent.GetComponent<RectTransform>().sizeDelta.y);
        GameObject third = menu.menuItemList[2];
        Assert.Equal("3", third.transform.Find("Level/Number").GetComponent<Text>().text);
        menu.menuItemList[1].GetComponent<OnMinusDestroy>().onMinus();
        Assert.Equal(2, menu.menuItemList.Count);
        // Removing the second item renumbers the items after it: the old third item now shows 2
        // and has index 1.
        Assert.Equal("2", third.transform.Find("Level/Number").GetComponent<Text>().text);
        Assert.Equal(1, third.GetComponent<OnMinusDestroy>().index);

        menu.menuItemList[0].GetComponent<SetEnemy>().onPressPlus();
        menu.menuItemList[1].GetComponent<SetEnemy>().onPressMinus();
        Assert.Equal("4", menu.menuItemList[0].transform.Find("Enemy/Enemy/Enemy Text ").GetComponent<Text>().text);
        // Plus and minus each move the count by one from 3.
        Assert.Equal("2", third.transform.Find("Enemy/Enemy/Enemy Text ").GetComponent<Text>().text);

        Host.WriteDeviceFile("/values.json", "{\"levelNum\":[1,2,3],\"enemyPlayers\":[5,7,9]}");
        Make<ReadJson>().onPressLoadOldData();
        // Loading the saved file replaces the list with one item per level and fills in each enemy
        // count, 9 for level 3.
        Assert.Equal(3, menu.menuItemList.Count);
        Assert.Equal("9", menu.menuItemList[2].transform.Find("Enemy/Enemy/Enemy Text ").GetComponent<Text>().text);

        menu.onPressEnter();
        Assert.False(menu.Lpointer.activeSelf || menu.rtmenu.activeSelf);
        Assert.True(menu.rstart.activeSelf);
        // Enter hides the menu and pointer, shows the start screen and gives back the lock.
        Assert.Equal(0, AT_load.ins.lplock);
    }

    [Fact]
    public void CountsStayWithinTheirRules()
    {
        MenuController menu = Menu();
        Engine.Step();
        menu.menuItemList[0].GetComponent<OnMinusDestroy>().onMinus();
        // The last remaining item cannot be removed.
        Assert.Single(menu.menuItemList);

        var enemies = Make<Text>();
        enemies.text = "0";
        var setEnemy = Host.Make("Minus").AddComponent<SetEnemy>();
        setEnemy.numberOfEnemies = enemies;
        setEnemy.onPressMinus();
        // Minus does not take the count below 0.
        Assert.Equal("0", enemies.text);

        // The assist is given no reference to this field, so it has to reach it through the scene;
        // the name keeps its trailing space.
        var field = Host.Make("Enemy InputField ").AddComponent<InputField>();
        var assist = Host.Make("Assist").AddComponent<melroria_assist>();
        assist.addone();
        assist.addone();
        Assert.Equal("2", field.text);
        field.text = "lots";
        assist.subone();
        // Text that is not a number counts as 0, so minus gives -1; unlike SetEnemy, subone has no
        // floor at 0.
        Assert.Equal("-1", field.text);
    }
}
