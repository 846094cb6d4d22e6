/*
 * Tests the arena flow with xUnit. The constructor rebuilds the scene for each test, and each test
 * drives Send, Walk or the cutscene calls, then compares the State line or the gizmo values.
 */
using UnityEngine;
using Xunit;
using static Example;

public class ArenaTests
{
    public ArenaTests() => Build();

    [Fact]
    public void ArenaTriggerClosesArenaForPlayerOnly()
    {
        // Starting from a non-Idle state makes the expected Idle show that the state was changed.
        arena.playerfsm.state = Player_State.Attack;
        string before = State();
        // An untagged collider inside the box must leave the snapshot unchanged.
        Walk(stone);
        Assert.Equal(before, State());
        Walk(arena.move.gameObject);
        Assert.Equal("on: bossStart wall; moveOn False, anim Move[Forward, 0], state Idle, constraints None, sound True, effect False", State());
    }

    [Fact]
    public void TriggerGizmo()
    {
        Send("OnDrawGizmos");
        Assert.Equal((arena.transform.localToWorldMatrix, Color.yellow, Vector3.zero, arena.boxSize),
            (Gizmos.matrix, Gizmos.color, Gizmos.wireCube[0], Gizmos.wireCube[1]));
    }

    [Fact]
    public void CutsceneSignalsHandControlBack()
    {
        Walk(arena.move.gameObject);
        cutscene.EffectStart();
        cutscene.End();
        Assert.Matches("^on: fsm light wall boss; moveOn True,.* effect True$", State());
    }

    [Fact]
    public void PlayerStateKeepsItsNumbering()
    {
        // Pins Damaged at 7, so reordering or inserting members ahead of it fails here.
        Assert.Equal(7, (int)Player_State.Damaged);
    }
}
