/*
 * Animation or timeline events for the boss intro: one plays the particle effect, the other hands
 * control back once the intro finishes.
 */
using UnityEngine;

public class BossTimeLineAnimEvent : MonoBehaviour
{
    public GameObject bossObj;
    public GameObject bossStartObj;
    public ParticleSystem effect;
    public PlayerMove move;
    public GameObject fsm;
    public GameObject light;
    public void EffectStart()
    {
        effect.Play();
    }
    public void End()
    {
        // Undoes what WallCreate switched off (movement, the FSM object and the light), then shows
        // the boss and removes the intro object.
        move.moveOn = true;
        fsm.SetActive(true);
        light.SetActive(true);
        bossObj.SetActive(true);
        Destroy(bossStartObj);
    }
}
