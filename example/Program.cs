// The start: does the host's part of a short session. It creates the objects the first scenes
// would hold, with the game's own classes, puts the expansion bundles at their device paths, runs
// frames, and prints what the scripts log and the state they leave. The session begins behind
// the entitlement check (VR_Check_user_access), which the licence stand-in always refuses.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Engine.Reset();
        SceneManager.buildScenes.AddRange(new[] { "Loader", "Main Menu", "Exit" });
        // Each line is a bundle entry: a prefab line gives the asset name and then the component
        // classes added to each loaded copy, so WPN_M16_magazine comes with a Mag_register. Words
        // are split on whitespace, so asset names must hold no spaces. DevicePath throws unless
        // exactly one string literal in the scripts holds the fragment and starts with / or C:.
        Host.WriteDeviceFile("/main.22.", "prefab WPN_UMP45_H&K Gun_register\nprefab WPN_M16 Gun_register\nprefab WPN_M16_magazine Mag_register\n");
        Host.WriteDeviceFile("/main.21.", "material f1\nmaterial f1g\n");
        // A scene line keeps the whole text after the word scene, so the space in Indoor Range
        // stays part of one path.
        Host.WriteDeviceFile("/main.1.", "scene Assets/Scenes/Indoor Range.unity\n");
        // The finally deletes every file Host.Write made, even when the session throws.
        try { Play(); }
        finally { Host.RemoveDeviceFiles(); }
    }

    static void Play()
    {
        Console.WriteLine("The session begins behind the entitlement check, which the licence stand-in always refuses.");
        // The loader scene: the persistent loaders and the sound manager.
        GameObject loaders = Host.Make("Loaders");
        AT_load atLoad = loaders.AddComponent<AT_load>();
        atLoad.prewarm = true;
        atLoad.dropsource = loaders.AddComponent<AudioSource>();
        loaders.AddComponent<LevelLoad_Handler>();
        AudioManager audio = loaders.AddComponent<AudioManager>();
        audio.self = loaders.AddComponent<AudioSource>();
        audio.BgGame = Host.Clip("music", 120);
        audio.pistalFire = Host.Clip("pistol", 0.4f);
        audio.audioTemp = Engine.MakePrefab(new GameObject("Audio Temp"));
        audio.audioTemp.AddComponent<AudioSource>();
        audio.sound = Host.Make("Mute Icon", loaders).AddComponent<Image>();
        Host.Make("Level Retriever").AddComponent<Level_retreiver>();

        // Stays null until a scene named Indoor Range is loaded; if none is loaded during the
        // three-second run below, the first use of range.lane throws.
        Stage range = null;
        // The range is built inside the handler, after the load has already destroyed the old root
        // objects, so that same load does not sweep its objects away.
        SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "Indoor Range") range = new Stage(); };
        Engine.Run(3f);
        Console.WriteLine("Scene now: " + SceneManager.GetActiveScene().name + ", music playing: " + audio.self.isPlaying);

        // Host.Enter delivers OnTriggerEnter by SendMessage with no receiver required, so a wrong
        // tag or a missing handler gives no error, only unchanged state in the printout.
        Collider player = Host.Body("Player Rig", "PlayerRig");
        Collider finger = Host.Body("Left Index Finger", "Lindexfinger");
        Host.Enter(range.lane, player);
        // One Step lets a frame pass before the state is read, so whatever the trigger set up in
        // that frame is included.
        Engine.Step();
        Console.WriteLine("Player in lane " + PlayerPrefs.GetInt("rangelanetarget") + ", spotlight on: " + range.lane.Spotlight.activeSelf);

        Host.Enter(range.carrier15, finger);
        Engine.Step();
        Console.WriteLine("Carrier: " + range.carrier15.target_animator.currentState + ", trange " + PlayerPrefs.GetInt("trange") + ", screen 15 shown: " + range.retriever.Screen15.activeSelf);
        Engine.Run(1.1f);

        // The menu is cloned from its prefab at the origin, and the Step gives the new copy a
        // frame before MG1_Gun_spawn is called on it.
        GameObject armory = range.OpenArmory();
        Engine.Step();
        armory.GetComponent<Armory_Control>().MG1_Gun_spawn();
        Engine.Run(0.5f);
        // Instantiated copies carry the (Clone) suffix; if no M16 was spawned, Find returns null
        // and the next line throws.
        GameObject gun = GameObject.Find("WPN_M16(Clone)");
        // The bench sits at (0, 1, 2) with no rotation or scale, so the gun drop at local (-0.3,
        // 0.1, 0) is at world (-0.3, 1.1, 2), the position to compare the gun with.
        Console.WriteLine("Spawned " + gun.name + " at " + gun.transform.position + " (lane 1 gun drop " + range.gunDrop.position + ")");

        // The finger touches the 30s button, whose aselect listener was wired to drill.start30
        // when the range was built.
        Host.Enter(range.drillStart, finger);
        Engine.Step();
        // Each shot holds mouse button 0 for exactly one frame and then waits a second, so the two
        // presses are two separate clicks.
        for (int shot = 0; shot < 2; shot++)
        {
            Input.SetMouseButton(0, true);
            Engine.Step();
            Input.SetMouseButton(0, false);
            Engine.Run(1f);
        }
        Console.WriteLine("Drill: " + range.drill.scorekeeper.text + ", clock " + range.drill.timergo.text);
        // Together with the two one-second runs, this carries the session more than 30 seconds
        // past the drill start before the last state is printed.
        Engine.Run(31f);
        Console.WriteLine("Drill over: clock " + range.drill.timergo.text + ", menu shown: " + range.drill.selectmenu.activeSelf);
    }

    /// <summary>The range scene that the expansion bundle loads.</summary>
    class Stage
    {
        public target_assign_Lane_1 lane;
        public Control_Panel_Irange15 carrier15;
        public Target_Retriever_manager retriever;
        public Autoscore_menu_select drillStart;
        public Autoscore_Manager drill;
        public Transform gunDrop;
        /// <summary>
        /// The armory menu prefab; it is reached only through OpenArmory, which returns a new clone
        /// on each call.
        /// </summary>
        GameObject armoryMenu;

        /// <summary>
        /// Runs from the sceneLoaded handler, so every object made here belongs to the freshly
        /// loaded range scene.
        /// </summary>
        public Stage()
        {
            GameObject laneObject = Host.Make("Lane 1");
            laneObject.AddComponent<BoxCollider>();
            lane = laneObject.AddComponent<target_assign_Lane_1>();
            lane.Spotlight = Host.Make("Spotlight", laneObject);
            lane.Rcamera = Host.Make("Range Camera", laneObject);
            lane.Rtriggers = Host.Make("Range Triggers", laneObject);
            lane.ScreenOn = Host.Make("Screen On", laneObject);
            lane.ScreenOff = Host.Make("Screen Off", laneObject);
            lane.bipod1 = Host.Make("Bipod", laneObject);

            GameObject panel = Host.Make("Carrier Panel");
            carrier15 = Host.Make("15m Button", panel).AddComponent<Control_Panel_Irange15>();
            carrier15.beepsound = Host.Clip("beep", 0.2f);
            carrier15.beepsource = Host.Sound("Beep", panel);
            carrier15.target_animator = Host.Make("Carrier", panel).AddComponent<Animator>();
            carrier15.msource3sec = Host.Sound("Travel 3s", panel);
            carrier15.msource6sec = Host.Sound("Travel 6s", panel);
            carrier15.msource9sec = Host.Sound("Travel 9s", panel);
            carrier15.msource12sec = Host.Sound("Travel 12s", panel);
            carrier15.msource15sec = Host.Sound("Travel 15s", panel);
            carrier15.mclip3sec = Host.Clip("travel 3s", 3);
            // The retriever sits on the panel root, and its seven screens, from 0 m to 75 m, are
            // created as children of that panel.
            retriever = panel.AddComponent<Target_Retriever_manager>();
            retriever.Screen0 = Host.Make("Screen 0m", panel);
            retriever.Screen7 = Host.Make("Screen 7m", panel);
            retriever.Screen15 = Host.Make("Screen 15m", panel);
            retriever.Screen30 = Host.Make("Screen 30m", panel);
            retriever.Screen45 = Host.Make("Screen 45m", panel);
            retriever.Screen60 = Host.Make("Screen 60m", panel);
            retriever.Screen75 = Host.Make("Screen 75m", panel);

            GameObject bench = Host.Make("Lane 1 Bench");
            bench.transform.position = new Vector3(0, 1, 2);
            gunDrop = Host.Make("Gun Drop", bench).transform;
            gunDrop.localPosition = new Vector3(-0.3f, 0.1f, 0);
            armoryMenu = Engine.MakePrefab(new GameObject("Armory Menu"));
            Armory_Control armory = armoryMenu.AddComponent<Armory_Control>();
            armory.dropsource = armoryMenu.AddComponent<AudioSource>();
            armory.Spawn_notice = Host.Make("Spawn Notice", armoryMenu);
            armory.drop1_spot1gun = gunDrop;

            GameObject drillRoot = Host.Make("Drill");
            drill = drillRoot.AddComponent<Autoscore_Manager>();
            drill.scorekeeper = Host.Make("Score", drillRoot).AddComponent<Text>();
            drill.timergo = Host.Make("Clock", drillRoot).AddComponent<Text>();
            drill.oldscore = Host.Make("Old Score", drillRoot).AddComponent<Text>();
            drill.beepsource = Host.Sound("Hit Beep", drillRoot);
            drill.beepwarn = Host.Sound("Warn Beep", drillRoot);
            drill.regbeep = Host.Sound("Start Beep", drillRoot);
            drill.selectmenu = Host.Make("Drill Menu", drillRoot);
            drill.Beginscreen = Host.Make("Begin Screen", drillRoot);
            drill.atrigger = Host.Make("30s Button", drillRoot);
            drill.btrigger = Host.Make("60s Button", drillRoot);
            drill.ctrigger = Host.Make("90s Button", drillRoot);
            // Only the 30s button gets a menu-select script, and its listener calls start30; the
            // 60s and 90s buttons stay plain objects.
            drillStart = drill.atrigger.AddComponent<Autoscore_menu_select>();
            drillStart.aselect.AddListener(drill.start30);
            // The target is a child of the score text, but its world position is set directly to
            // 10 units along z from the pistol at (0, 1.5, 0), at the same height.
            GameObject paper = Host.Make("Drill Target", drill.scorekeeper.gameObject);
            paper.transform.position = new Vector3(0, 1.5f, 10);
            paper.AddComponent<BoxCollider>();
            Autoscore_Target target = paper.AddComponent<Autoscore_Target>();
            target.tscore = drill.scorekeeper;
            target.scorenow = 10;

            GameObject pistol = Host.Make("Desktop Pistol");
            pistol.transform.position = new Vector3(0, 1.5f, 0);
            force shooter = pistol.AddComponent<force>();
            shooter.allTime = true;
            shooter.fire = pistol.AddComponent<ParticleSystem>();
        }

        /// <summary>The armory menu, opened as the player menu opens it.</summary>
        public GameObject OpenArmory() { return UnityEngine.Object.Instantiate(armoryMenu, Vector3.zero, Quaternion.identity); }
    }
}
