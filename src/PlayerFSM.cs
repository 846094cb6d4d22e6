/*
 * Holds the player's Animator and current state; ChScript overwrites that state.
 */
using UnityEngine;

public class PlayerFSM : MonoBehaviour
{
    public Animator anim;
    public Player_State state;

    public void ChScript(Player_State state)
    {
        this.state = state;
    }
}
