// Stand-in for the headset's SDK (a device; not the SDK itself): buttons the host presses and
// releases, the render level setting and the avatar's fields.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GetDown and GetUp are true for the one frame after the host presses or releases a button, for a
/// controller mask that holds the button's hand (Active holds both, None neither).
/// </summary>
public static class OVRInput
{
    public enum Controller { None = 0, LTouch = 1, RTouch = 2, Touch = 3, Active = int.MinValue }
    public enum RawButton { None = 0, LThumbstick = 0x400, LThumbstickUp = 0x10, LThumbstickRight = 0x80, RThumbstick = 0x4, RThumbstickUp = 0x1000, RThumbstickLeft = 0x4000 }

    static readonly HashSet<RawButton> held = new HashSet<RawButton>(), before = new HashSet<RawButton>(), down = new HashSet<RawButton>(), up = new HashSet<RawButton>();

    /// <summary>Host hook: holds a button down.</summary>
    public static void Press(RawButton button) { held.Add(button); }
    /// <summary>Host hook: lets a button go.</summary>
    public static void Release(RawButton button) { held.Remove(button); }

    public static bool GetDown(RawButton button, Controller controller = Controller.Active) { return down.Contains(button) && Holds(controller, button); }
    public static bool GetUp(RawButton button, Controller controller = Controller.Active) { return up.Contains(button) && Holds(controller, button); }

    static bool Holds(Controller controller, RawButton button)
    {
        return controller == Controller.Active || (controller & (button.ToString()[0] == 'L' ? Controller.LTouch : Controller.RTouch)) != 0;
    }

    internal static void BeginFrame()
    {
        down.Clear(); up.Clear();
        foreach (var b in held) if (!before.Contains(b)) down.Add(b);
        foreach (var b in before) if (!held.Contains(b)) up.Add(b);
        before.Clear();
        before.UnionWith(held);
    }
    internal static void Reset() { held.Clear(); before.Clear(); down.Clear(); up.Clear(); }
}

public static class OVRManager
{
    public enum TiledMultiResLevel { Off, LMSLow, LMSMedium, LMSHigh }
    public static TiledMultiResLevel tiledMultiResLevel { get; set; }
}

public class OvrAvatar : MonoBehaviour
{
    public string oculusUserID;
    public bool StartWithControllers;
}
