/*
 * Checks the target-carrier control panel. A range button pressed by the index finger sets the
 * carrier animation state for that move, records the new stop in PlayerPrefs under "lastt" and
 * "trange", and starts a shared lockout that holds every button for about a second. The retriever
 * manager shows the screen that matches the stop. Other colliders do nothing, a press for the stop
 * already reached does not move the carrier, and the reset button sets "targetreset" only after a
 * delay.
 */
using UnityEngine;
using Xunit;

public class CarrierPanelTests : EngineTest
{
    /// <summary>
    /// The collider the panel buttons accept as a press, shared by every test.
    /// </summary>
    readonly Collider finger = Host.Body("Index Finger", "Lindexfinger");

    [Fact]
    public void FingerPressMovesTheCarrierAndTheScreenFollows()
    {
        var retriever = Make<Target_Retriever_manager>();
        var to15 = Make<Control_Panel_Irange15>();
        var to30 = Make<Control_Panel_Irange30>();
        var home = Make<Control_Panel_Irange_home>();
        // All three movement buttons share one animator, so currentState records whichever button
        // last moved the carrier.
        to30.target_animator = home.target_animator = to15.target_animator;
        var reset = Make<Control_Panel_Reset_Target>();
        PlayerPrefs.SetInt("trange", 45);
        Engine.Step();
        Assert.True(retriever.Screen0.activeSelf);
        // A trange of 45 saved before the first step still leaves Screen0 showing, so at startup
        // the screen does not follow trange alone.
        Assert.False(retriever.Screen45.activeSelf);

        Host.Enter(to15, finger);
        Assert.Equal("t_retreiver_0-15", to15.target_animator.currentState);
        Assert.True(to15.msource3sec.isPlaying);
        Assert.Equal(15, PlayerPrefs.GetInt("lastt"));
        Engine.Step();
        Assert.True(retriever.Screen15.activeSelf);
        Assert.False(retriever.Screen0.activeSelf);

        // The shared lockout holds every other button for a second.
        Host.Enter(to30, finger);
        Host.Enter(reset, finger);
        // Both presses inside the lockout were ignored: the state is unchanged and trange still
        // reads 15.
        Assert.Equal("t_retreiver_0-15", to15.target_animator.currentState);
        Assert.Equal(15, PlayerPrefs.GetInt("trange"));
        // 1.05 s clears the lockout of about one second, with a small margin for frame steps.
        Engine.Run(1.05f);
        Host.Enter(to30, finger);
        Assert.Equal("t_retreiver_15-30", to30.target_animator.currentState);
        Assert.True(to30.msource3sec.isPlaying);

        Engine.Run(1.05f);
        Host.Enter(home, finger);
        Assert.Equal("t_retreiver_30-0", home.target_animator.currentState);
        Assert.Equal(0, PlayerPrefs.GetInt("trange"));
        Assert.Equal(0, PlayerPrefs.GetInt("tplockout"));

        Host.Enter(reset, finger);
        Assert.Equal(0, PlayerPrefs.GetInt("targetreset"));
        // The reset writes targetreset only after a delay of up to 0.6 s, and it leaves tplockout
        // at 0.
        Engine.Run(0.6f);
        Assert.Equal(1, PlayerPrefs.GetInt("targetreset"));
        Assert.Equal(0, PlayerPrefs.GetInt("tplockout"));
    }

    [Fact]
    public void OnlyTheFingerPressesAndAStopAlreadyReachedDoesNotMove()
    {
        var to7 = Make<Control_Panel_Irange7>();
        Engine.Step();
        Host.Enter(to7, Host.Body("Rig", "PlayerRig"));
        // A body that is not the finger leaves the animator untouched and sets no lockout.
        Assert.Null(to7.target_animator.currentState);
        Assert.Equal(0, PlayerPrefs.GetInt("tplockout"));

        PlayerPrefs.SetInt("lastt", 7);
        // With lastt already 7, pressing the 7 button neither animates nor beeps, but trange is
        // still written as 7.
        Host.Enter(to7, finger);
        Assert.Null(to7.target_animator.currentState);
        Assert.False(to7.beepsource.isPlaying);
        Assert.Equal(7, PlayerPrefs.GetInt("trange"));
    }

    [Fact]
    public void PanelTriggersShowTheFingerAndTellTheTutorial()
    {
        var index = Make<Control_Panel_enable_index>();
        var tutorialPanel = Make<Tutorial_Range_retriever_panel>();
        int told = 0;
        tutorialPanel.target_retrieval_panel.AddListener(() => told++);
        Engine.Step();
        Collider hand = Host.Body("Hand", "Control_Panel");
        // A collider on the control panel shows the index-finger object while it is inside and
        // hides it on exit.
        Host.Enter(index, hand);
        Assert.True(index.indexf.activeSelf);
        Host.Exit(index, hand);
        Assert.False(index.indexf.activeSelf);

        Host.Enter(tutorialPanel, hand);
        Host.Enter(tutorialPanel, finger);
        // Two entries, one by the panel collider and one by the finger, produce a single tutorial
        // event.
        Assert.Equal(1, told);
    }
}
