/*
 * Enums for the states and attack kinds of the BBojjak monster.
 */
using UnityEngine;

public enum BBojjak_State
{
    Idle,
    Chasing,
    Attack,
    Death,
    Damaged
}
enum AttackName
{
    Ground,
    Jump
}
