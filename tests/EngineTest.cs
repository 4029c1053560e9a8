using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and removes the input files it wrote.</summary>
public abstract class EngineTest : IDisposable
{
    /// <summary>A 3 by 2 PNG image.</summary>
    protected static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR4nGP4z8DwH4YZkDkAm34L9XKwuTwAAAAASUVORK5CYII=");

    protected EngineTest() { Engine.Reset(); }
    public void Dispose() { Host.RemoveDeviceFiles(); }

    protected static bool Logged(string fragment) { return Debug.Messages.Exists(m => m.Contains(fragment)); }

    /// <summary>As the inspector would: every public object field left empty gets a scene object of its own.</summary>
    protected static T Wire<T>(T component) where T : Component
    {
        foreach (FieldInfo f in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(component) is UnityEngine.Object o && o) continue;
            Type t = f.FieldType;
            object value = null;
            if (t == typeof(GameObject)) value = Host.Make(f.Name);
            else if (t == typeof(Transform)) value = Host.Make(f.Name).transform;
            else if (t == typeof(AudioClip)) value = Host.Clip(f.Name, 1f);
            else if (t == typeof(Material)) value = new Material(f.Name);
            else if (t == typeof(Animator) || t == typeof(AudioSource) || t == typeof(Text) || t == typeof(Image) || t == typeof(Button))
                value = Host.Make(f.Name).AddComponent(t);
            if (value != null) f.SetValue(component, value);
        }
        return component;
    }

    /// <summary>A [SerializeField] private field, as the inspector sets it.</summary>
    protected static void Inspector(object component, string field, object value)
    {
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
    }

    /// <summary>The sound manager with its one-shot template, as the loader scene holds it.</summary>
    protected static AudioManager Sounds()
    {
        var manager = Make<AudioManager>();
        manager.audioTemp = Engine.MakePrefab(new GameObject("Audio Temp"));
        manager.audioTemp.AddComponent<AudioSource>();
        return manager;
    }

    protected static T Make<T>(string name = null) where T : Component { return Wire(Host.Make(name ?? typeof(T).Name).AddComponent<T>()); }

    protected static GameObject[] All(string name) { return Array.FindAll(Engine.SceneObjects(), go => go.name == name); }
}
