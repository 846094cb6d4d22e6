/*
 * Builds a small scene by hand and drives it like the engine would. Build wires up a tagged
 * player, a sound manager, an untagged stone, and an arena trigger with its cutscene objects. Send
 * then calls a named non-public method on the behaviours of every active object. Walk steps an
 * object toward the trigger, calling Update after each step. State returns a one-line snapshot
 * that Main prints and the tests compare.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Example
{
    public static WallCreate arena;
    public static BossTimeLineAnimEvent cutscene;
    public static GameObject stone;

    public static void Build()
    {
        // Emptying the shared scene list lets every Build, one per test included, start from
        // nothing before the static fields are reassigned.
        GameObject.scene.Clear();
        GameObject player = new GameObject { tag = "Player" };
        player.AddComponent<Collider2D>();
        player.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
        Boss_SoundManage sound = new GameObject().AddComponent<Boss_SoundManage>();
        sound.audioSource = sound.gameObject.AddComponent<AudioSource>();
        sound.lodingClip = new AudioClip();
        (stone = new GameObject()).AddComponent<Collider2D>();
        arena = new GameObject("trigger").AddComponent<WallCreate>();
        // With the 4-wide boxSize below, a box centred here spans x 8 to 12.
        arena.transform.position.x = 10;
        arena.boxSize = new Vector3 { x = 4, y = 4 };
        arena.playerfsm = new GameObject("fsm").AddComponent<PlayerFSM>();
        arena.playerfsm.anim = player.AddComponent<Animator>();
        // bossStart starts inactive, so the Awake sent at the end skips this component; the effect
        // is added to the same object.
        cutscene = (arena.bossStart = new GameObject("bossStart") { activeSelf = false }).AddComponent<BossTimeLineAnimEvent>();
        cutscene.effect = (cutscene.bossStartObj = arena.bossStart).AddComponent<ParticleSystem>();
        // The arena and the cutscene share one PlayerMove, and on the next line one fsm object, so
        // a change made through either shows in the other and in State.
        cutscene.move = arena.move = player.AddComponent<PlayerMove>();
        cutscene.fsm = arena.fsm = arena.playerfsm.gameObject;
        cutscene.light = arena.light = new GameObject("light");
        arena.wall = new GameObject("wall") { activeSelf = false };
        cutscene.bossObj = new GameObject("boss") { activeSelf = false };
        // Awake runs only after every field is set, and only on active objects; this is how
        // Boss_SoundManage registers its instance.
        Send("Awake");
    }

    public static void Send(string message)
    {
        // ToArray snapshots the behaviours first, so handlers may add, remove or deactivate
        // objects without breaking the loop; an object switched off mid-loop still gets the
        // message.
        foreach (MonoBehaviour behaviour in GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray())
        {
            // Only non-public instance methods are looked up, so a public method of this name is
            // not called; behaviours without it are skipped.
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }
    }

    public static void Walk(GameObject obj)
    {
        // From x = 0 the object stops at 2, 4, 6, 8 and 10 with an Update after each, so it
        // already touches the box edge at 8; an object at x 10 or beyond gets no Update.
        while (obj.transform.position.x < arena.transform.position.x)
        {
            obj.transform.position.x += 2;
            Send("Update");
        }
    }

    /// <summary>
    /// Objects without a name (the player, the sound manager and the stone) are left out, and the
    /// floats print as [key, value] pairs.
    /// </summary>
    public static string State() =>
        $"on: {string.Join(" ", GameObject.scene.Where(o => o.activeSelf && o.name != null).Select(o => o.name))}; moveOn {arena.move.moveOn}, "
        + $"anim {arena.playerfsm.anim.played}{string.Join("", arena.playerfsm.anim.floats)}, state {arena.playerfsm.state}, constraints {arena.move.GetComponent<Rigidbody2D>().constraints}, "
        + $"sound {Boss_SoundManage.GetInstance().audioSource.played != null}, effect {cutscene.effect.isPlaying}";

    static void Main()
    {
        Build();
        Send("Start");
        Send("OnDrawGizmos");
        // M41 holds the x translation of the matrix, and wireCube[1] is the size argument.
        Console.WriteLine($"gizmo: {Gizmos.color} cube of width {Gizmos.wireCube[1].x} at x {Gizmos.matrix.M41}");
        // The stone stays at x = 10, inside the box, while the player walks next.
        Walk(stone);
        Console.WriteLine("stone: " + State());
        Walk(arena.move.gameObject);
        Console.WriteLine("player: " + State());
        cutscene.EffectStart();
        cutscene.End();
        Console.WriteLine("signals: " + State());
    }
}
