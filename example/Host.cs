// The host's helpers, shared by the example and the tests: objects a scene would hold, contacts,
// clips, and the input files at the device paths the scripts name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using UnityEngine;

public static class Host
{
    static readonly List<string> written = new List<string>();

    /// <summary>The one file path among the scripts' string literals that holds the fragment.</summary>
    public static string DevicePath(string fragment)
    {
        using (var stream = File.OpenRead(typeof(AT_load).Assembly.Location))
        using (var pe = new PEReader(stream))
        {
            MetadataReader reader = pe.GetMetadataReader();
            var found = new HashSet<string>();
            for (var handle = MetadataTokens.UserStringHandle(1); !handle.IsNil; handle = reader.GetNextHandle(handle))
            {
                string s = reader.GetUserString(handle);
                if (s.Contains(fragment) && (s.StartsWith("/") || s.StartsWith("C:"))) found.Add(s);
            }
            return found.Single();
        }
    }

    /// <summary>Writes an input file at the device path that holds the fragment; RemoveDeviceFiles takes it away.</summary>
    public static string WriteDeviceFile(string fragment, string text) { return Write(DevicePath(fragment), System.Text.Encoding.UTF8.GetBytes(text)); }

    public static string Write(string path, byte[] data)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        File.WriteAllBytes(path, data);
        written.Add(path);
        return path;
    }

    public static void RemoveDeviceFiles()
    {
        foreach (var path in written) if (File.Exists(path)) File.Delete(path);
        written.Clear();
    }

    public static GameObject Make(string name, GameObject parent = null, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    public static AudioClip Clip(string name, float seconds) { return AudioClip.Create(name, (int)(seconds * 1000), 1, 1000, false); }

    public static AudioSource Sound(string name, GameObject parent = null) { return Make(name, parent).AddComponent<AudioSource>(); }

    /// <summary>An object with a collider, tagged as the scripts expect (a hand, the player rig, ...).</summary>
    public static Collider Body(string name, string tag) { return Make(name, null, tag).AddComponent<BoxCollider>(); }

    public static void Enter(Component trigger, Collider other) { trigger.SendMessage("OnTriggerEnter", other, SendMessageOptions.DontRequireReceiver); }
    public static void Exit(Component trigger, Collider other) { trigger.SendMessage("OnTriggerExit", other, SendMessageOptions.DontRequireReceiver); }

    /// <summary>A headset button pressed for a frame and let go.</summary>
    public static void Click(OVRInput.RawButton button)
    {
        OVRInput.Press(button);
        Engine.Step();
        OVRInput.Release(button);
        Engine.Step();
    }
}
