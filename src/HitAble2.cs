/*
 * Relays a hit: Damage invokes every listener wired to DamageReporter, unless it is null.
 */
using CurvedUI;
using UnityEngine;


public class HitAble2 : MonoBehaviour //initialied by TarggetUnit.cs
{
    public UnityEngine.Events.UnityEvent DamageReporter;
    public TargetUnit unit;
    public void Damage()
    {
        if (DamageReporter != null) DamageReporter.Invoke();
    }

}
