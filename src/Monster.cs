/*
 * Shared enums for monster kinds, thrown object kinds, facing side, movement modes and the Elite
 * and Cutie state machines.
 */
using UnityEngine;


public enum MonsterType
{
    BBojjak,
    Cutie,
    Elite
}

public enum objType
{
    Stone,
    BossThron,
    EliteThorn,
}

public enum LF
{
    Left,
    Right
}

public enum MoveType
{
    Idle,
    Walk,
    WalkDown
}

public enum Elite_State
{
    Idle,
    Chasing,
    Damaged,
    Death,
    Rush,
    Thorn,
}

public enum Cutie_State
{
    Idle,
    Chasing,
    Attack,
    Death,
    Damaged,
}

/// <summary>
/// Declared without public, so unlike the other enums here it is internal to the assembly.
/// </summary>
enum UpdateState
{
    updateStart,
    updateStop,
    updateBack,
}
