/*
 * Checks that when the player rig enters lane 9's trigger, the lane stores 9 in rangelanetarget
 * and switches on its spotlight, on-screens and bipod. On exit it turns those off and the
 * off-screens on, while keeping the stored lane.
 */
using UnityEngine;
using Xunit;

public class LaneTests : EngineTest
{
    [Fact]
    public void PlayerEnteringALaneArmsItAndLeavingSwitchesItOff()
    {
        GameObject laneObject = Host.Make("Lane 9");
        var lane = laneObject.AddComponent<target_assign_Lane_9>();
        lane.Spotlight = Host.Make("Spotlight");
        lane.Rcamera = Host.Make("Camera");
        lane.Rtriggers = Host.Make("Triggers");
        lane.TScreenOn = Host.Make("T On");
        lane.TScreenOff = Host.Make("T Off");
        lane.RScreenOn = Host.Make("R On");
        lane.RScreenOff = Host.Make("R Off");
        lane.bipod1 = Host.Make("Bipod");
        Engine.Step();

        Host.Enter(lane, Host.Body("Hand", "Lindexfinger"));
        // Only the player rig counts; a hand entering leaves the saved lane at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("rangelanetarget"));

        Collider player = Host.Body("Rig", "PlayerRig");
        Host.Enter(lane, player);
        Assert.Equal(9, PlayerPrefs.GetInt("rangelanetarget"));
        Assert.True(lane.Spotlight.activeSelf && lane.TScreenOn.activeSelf && lane.RScreenOn.activeSelf && lane.bipod1.activeSelf);
        Assert.False(lane.TScreenOff.activeSelf);

        Host.Exit(lane, player);
        Assert.False(lane.Spotlight.activeSelf || lane.Rtriggers.activeSelf || lane.TScreenOn.activeSelf);
        Assert.True(lane.TScreenOff.activeSelf && lane.RScreenOff.activeSelf);
        // Leaving the lane does not clear the stored lane number.
        Assert.Equal(9, PlayerPrefs.GetInt("rangelanetarget"));
    }
}
