/*
 * Stores the last awakened instance for GetInstance, which gives null before any Awake, and plays
 * lodingClip once on audioSource.
 */
using UnityEngine;

public class Boss_SoundManage : MonoBehaviour
{
    public AudioSource audioSource;
    public AudioClip lodingClip;
    static Boss_SoundManage instance;

    void Awake()
    {
        instance = this;
    }

    public static Boss_SoundManage GetInstance()
    {
        return instance;
    }

    public void Boss_LodingSound()
    {
        audioSource.PlayOneShot(lodingClip);
    }
}
