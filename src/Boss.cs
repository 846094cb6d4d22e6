/*
 * Holds one float per timed boss pattern and the list of boss states.
 */
using UnityEngine;

public struct Timer
{
    public float PoisonGas;
    public float Thorn;
    public float Pierce;
    public float PosChange;
}
public enum Boss_State
{
    Idle,
    PosChange,
    PoisonGas,
    Thorn,
    PageChange,
    Roar,
    Cut,
    Pierce,
    Explosion,
    Damaged,
    Death
}
