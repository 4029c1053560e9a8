/*
 * Runs the timed score drill. Autoscore_Manager starts a 30, 60 or 90 second drill and shows a
 * begin screen until the first hit. It then counts down the clock and adds each armed target's
 * scorenow to the score. When time runs out, or when the manager is disabled, it returns to the
 * select menu and keeps the old score. Auto_score_handler shows one target type on the lane saved
 * in rangelanetarget.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DrillTests : EngineTest
{
    Autoscore_Manager manager;
    GameObject target;

    /// <summary>
    /// Puts a paper target under the scorekeeper's object with scorenow 10 per hit, and parents the
    /// scorekeeper to the manager before the first step.
    /// </summary>
    void Drill()
    {
        manager = Make<Autoscore_Manager>();
        target = Host.Make("Paper", manager.scorekeeper.gameObject);
        var score = target.AddComponent<Autoscore_Target>();
        score.tscore = manager.scorekeeper;
        score.scorenow = 10;
        manager.scorekeeper.transform.SetParent(manager.transform);
        Engine.Step();
    }

    [Fact]
    public void FirstHitStartsTheCountdownHitsScoreAndTheClockEndsTheDrill()
    {
        Drill();
        var start30 = Make<Autoscore_menu_select>();
        start30.aselect.AddListener(manager.start30);
        Engine.Step();
        Host.Enter(start30, Host.Body("Index Finger", "Lindexfinger"));
        Assert.True(manager.Beginscreen.activeSelf);
        Assert.False(manager.selectmenu.activeSelf || manager.atrigger.activeSelf);
        Engine.Run(3f);
        // Three seconds later the clock still reads 00:30, so it does not run before the first
        // hit.
        Assert.Equal("00:30", manager.timergo.text);

        target.SendMessage("Damage", 50f);
        Engine.Run(1.5f);
        target.SendMessage("Damage", 50f);
        // Two hits of 10 give 20; the first hit hid the begin screen and started the clock, which
        // has lost one second after 1.5 s.
        Assert.Equal("SCORE: 20", manager.scorekeeper.text);
        Assert.Equal("00:29", manager.timergo.text);
        Assert.False(manager.Beginscreen.activeSelf);
        Engine.Run(20f);
        Assert.Equal("00:09", manager.timergo.text);
        // The warning beep plays once the clock is under ten seconds.
        Assert.True(manager.beepwarn.isPlaying);

        Engine.Run(9f);
        Assert.Equal("00:00", manager.timergo.text);
        Assert.True(manager.selectmenu.activeSelf && manager.atrigger.activeSelf);
        target.SendMessage("Damage", 50f);
        // Hits after the clock reaches zero no longer score.
        Assert.Equal("SCORE: 20", manager.scorekeeper.text);

        manager.start60();
        // Starting a new drill carries the previous score into oldscore; the clock shows 00:60
        // because seconds are not carried into minutes.
        Assert.Equal("OLD SCORE: 20", manager.oldscore.text);
        Assert.Equal("00:60", manager.timergo.text);
        Assert.Equal(0, PlayerPrefs.GetInt("targetreset"));
        Engine.Run(0.6f);
        // targetreset is set within 0.6 s of the drill starting.
        Assert.Equal(1, PlayerPrefs.GetInt("targetreset"));
    }

    [Fact]
    public void HitsBeforeADrillIsArmedDoNotCountAndDisablingClearsTheBoard()
    {
        Drill();
        target.SendMessage("Damage", 50f);
        // Before any drill is started, a hit adds nothing.
        Assert.Equal(0, manager.scorenow2);
        manager.start90();
        target.SendMessage("Damage", 50f);
        manager.gameObject.SetActive(false);
        Assert.Equal("OLD SCORE: 0", manager.oldscore.text);
        // Disabling the manager in the middle of a drill clears the clock and brings back the
        // select menu and its trigger.
        Assert.Equal("00:00", manager.timergo.text);
        Assert.True(manager.selectmenu.activeSelf && manager.ctrigger.activeSelf);
        Assert.False(manager.Beginscreen.activeSelf);
    }

    [Fact]
    public void TargetButtonsShowOneTargetTypeOnThePlayersLane()
    {
        PlayerPrefs.SetInt("rangelanetarget", 10);
        var handler = Make<Auto_score_handler>();
        Engine.Step();
        // Lane 10 selects the lane-3 objects: target_3 shows rifle target 3 and its target system,
        // while lane 1's system stays off.
        handler.target_3();
        Assert.True(handler.rifle_lane3_target_3.activeSelf && handler.targetsystem_rlane3.activeSelf);
        Assert.False(handler.targetsystem_rlane1.activeSelf);
        handler.target_5();
        Assert.True(handler.rifle_lane3_target_5.activeSelf);
        // Each target button hides the type shown before, and only the rifle version appears.
        Assert.False(handler.rifle_lane3_target_3.activeSelf);
        Assert.False(handler.pistol_lane3_target_5.activeSelf);
    }
}
