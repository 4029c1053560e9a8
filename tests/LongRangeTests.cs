/*
 * Exercises a long-range session in Target_Hit_handler. The player switches distances of 50, 75
 * and 100 m and lanes on and off, and sets the round time in minutes, the target up-time and the
 * active-target count, each within 1 to 10. begin_targets builds the list of target holders from
 * the chosen pairs, hides the menu and pointer, and releases AT_load's pointer lock. Rounds then
 * raise targets through Target_Manager and tally hits per distance until the clock ends, after
 * which cbuttonex clears the list and brings the menu back.
 */
using CurvedUI;
using UnityEngine;
using Xunit;

public class LongRangeTests : EngineTest
{
    Target_Hit_handler handler;
    /// <summary>
    /// Count how often any target's up and down events fire.
    /// </summary>
    int raised, lowered;

    Target_Manager Target(GameObject holder)
    {
        var target = Host.Make("Steel", holder).AddComponent<Target_Manager>();
        target.tup.AddListener(() => raised++);
        target.tdown.AddListener(() => lowered++);
        return target;
    }

    void Session()
    {
        Make<AT_load>().prewarm = true;
        CurvedUIInputModule.Instance.RightController = Host.Make("Right Controller").transform;
        handler = Make<Target_Hit_handler>();
        // As the scene sets them: every distance and lane on until the player switches it off.
        handler.use50 = handler.use75 = handler.use100 = true;
        handler.usel1 = handler.usel2 = true;
        Engine.Step();
    }

    [Fact]
    public void SessionRaisesChosenTargetsTalliesHitsAndEndsOnTheClock()
    {
        Session();
        Target_Manager near = Target(handler.L1targets50);
        near.t50 = true;
        near.u50.AddListener(handler.a50);
        Target(handler.L1targets75).t75 = true;
        // ch75 and ch100 switch those distances off and use_lane_2 switches lane 2 off, which
        // leaves only lane 1 at 50 m.
        handler.ch75();
        handler.ch100();
        handler.use_lane_2();
        handler.rtime_decrease();
        handler.rtime_decrease();
        for (int i = 0; i < 4; i++) handler.targettime_decrease();
        handler.activetargets_decrease();
        Assert.Equal("01", handler.rtimedisplay.text);
        Assert.Equal("2", handler.targettimedisp.text);
        // The round lasts 1 minute and each target stays up 2 s; the menu still holds the pointer
        // lock.
        Assert.Equal(1, AT_load.ins.lplock);

        handler.begin_targets();
        Assert.Equal(new[] { handler.L1targets50 }, handler.activetargets);
        Assert.False(handler.lpointer.activeSelf || handler.mmenu.activeSelf);
        Assert.Equal(0, AT_load.ins.lplock);
        Engine.Run(0.3f);
        Assert.Equal(1, raised);
        Assert.True(near.startnow);
        // A raised target gets startnow and the up-time as its delay, and it comes down after
        // those two seconds.
        Assert.Equal(2, near.Target_delay);
        Engine.Run(2f);
        Assert.Equal(1, lowered);

        handler.L1targets50.BroadcastMessage("Damage", 50f);
        handler.L1targets50.BroadcastMessage("Damage", 50f);
        // Two hits on the 50 m holder show as 2 on the 50 m tally and play p1.
        Assert.Equal("50m:  2", handler.t50.text);
        Assert.True(handler.p1.isPlaying);

        Engine.Run(58f);
        Assert.Equal("00:00", handler.timeremain_red.text);
        Assert.False(near.startnow);
        Assert.True(handler.cbutton.activeSelf && handler.lpointer.activeSelf);
        // When the minute runs out the targets stop, the close button and pointer return, and the
        // lock is taken again.
        Assert.Equal(1, AT_load.ins.lplock);
        int raisedBySessionEnd = raised;
        Engine.Run(10f);
        // No target rises after the session has ended.
        Assert.Equal(raisedBySessionEnd, raised);

        handler.cbuttonex();
        Assert.Empty(handler.activetargets);
        Assert.True(handler.mmenu.activeSelf);
        Assert.False(handler.cbutton.activeSelf);
    }

    [Fact]
    public void ARoundUnderWayRaisesNoTargetOnceTheClockHasRunOut()
    {
        Session();
        Target(handler.L1targets50);
        handler.ch75();
        handler.ch100();
        handler.use_lane_2();
        handler.rtime_decrease();
        handler.rtime_decrease();
        for (int i = 0; i < 3; i++) handler.targettime_decrease();
        // Each round has three active targets, each up for 3 s.
        handler.activetargets_increase();
        handler.begin_targets();
        // Rounds of three picks 0.2 s apart and a 3 + 1 s wait: the round from 59.8 s is still
        // picking when the clock ends at 60 s.
        Engine.Run(60.1f);
        Assert.Equal("00:00", handler.timeremain_red.text);
        int raisedBySessionEnd = raised;
        Engine.Run(1f);
        // A round that was still picking when the clock ran out raises nothing afterwards.
        Assert.Equal(raisedBySessionEnd, raised);

        // A session begun right after raises only its own round of three.
        handler.cbuttonex();
        handler.begin_targets();
        Engine.Run(3.9f);
        // Within 3.9 s the new session raises exactly its own first round of three, with nothing
        // left over from the old round.
        Assert.Equal(raisedBySessionEnd + 3, raised);
    }

    [Fact]
    public void SettingsStayInTheirBounds()
    {
        Session();
        for (int i = 0; i < 12; i++) { handler.rtime_increase(); handler.targettime_increase(); handler.activetargets_increase(); }
        // Twelve increases stop each setting at 10 and twelve decreases stop it at 1; the round
        // time is shown with two digits.
        Assert.Equal("10", handler.rtimedisplay.text);
        Assert.Equal("10", handler.targettimedisp.text);
        Assert.Equal("10", handler.activetargetsdisp.text);
        handler.rtime_decrease();
        Assert.Equal("09", handler.rtimedisplay.text);
        for (int i = 0; i < 12; i++) { handler.rtime_decrease(); handler.targettime_decrease(); handler.activetargets_decrease(); }
        Assert.Equal("01", handler.rtimedisplay.text);
        Assert.Equal("1", handler.targettimedisp.text);
        Assert.Equal("1", handler.activetargetsdisp.text);
    }

    [Fact]
    public void SwitchedDistancesAndLanesFormTheTargetList()
    {
        Session();
        handler.ch75();
        handler.use_lane_2();
        handler.use_lane_3();
        // Toggling lane 3 twice leaves it on, so each switch flips the state.
        handler.use_lane_3();
        handler.begin_targets();
        // With 75 m and lane 2 off, the list holds the 50 m and 100 m holders of lanes 1 and 3;
        // both sides are sorted by name because their order is not what is being checked.
        Assert.Equal(Sorted(handler.L1targets50, handler.L1targets100, handler.L3targets50, handler.L3targets100), Sorted(handler.activetargets.ToArray()));
    }

    static GameObject[] Sorted(params GameObject[] list)
    {
        // Ordinal comparison keeps the order independent of culture.
        System.Array.Sort(list, (a, b) => string.CompareOrdinal(a.name, b.name));
        return list;
    }
}
