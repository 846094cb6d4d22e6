/*
 * Enums for player input actions and player states.
 */
using UnityEngine;

public enum PlayerKey
{
    Attack,
    Healing,
    UpperCut,
    Skill,
    Jump
}

public enum Player_State
{
    Idle,   //휴식
    Death,  //죽음
    Attack, //공격
    /// <summary>
    /// Value 3 is skipped, so UpperCut, Healing and Damaged are 5, 6 and 7.
    /// </summary>
    Skill = 4,  //스킬
    UpperCut,
    Healing,
        Damaged
}
