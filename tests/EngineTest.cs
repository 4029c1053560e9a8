using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and removes the input files it wrote.</summary>
public abstract class EngineTest : IDisposable
{
    protected EngineTest() { Engine.Reset(); }
    public void Dispose() { Host.RemoveDeviceFiles(); }

    protected static bool Logged(string fragment) { return Debug.Messages.Exists(m => m.Contains(fragment)); }
}
