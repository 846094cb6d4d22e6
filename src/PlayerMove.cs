/*
 * A single movement switch, moveOn, true by default.
 */
using UnityEngine;

public class PlayerMove : MonoBehaviour
{
    public bool moveOn = true;
}
