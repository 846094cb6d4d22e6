/*
 * Starts the boss intro when the player enters a box around this object. It closes the arena wall,
 * activates the intro object and resets the player to Idle. It also stops player movement and
 * hides the FSM object and the light, then destroys itself. BossTimeLineAnimEvent.End later
 * restores the movement, the FSM object and the light.
 */
using UnityEngine;

public class WallCreate : MonoBehaviour
{
    public GameObject wall;
    public GameObject bossStart;
    public Vector3 boxSize;
    public PlayerMove move;
    public GameObject fsm;
    public PlayerFSM playerfsm;
    public GameObject light;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The box is polled every frame until the player is found; it is centred on the world
        // position with no rotation, and boxSize is used as its full width and height.
        Collider2D[] col = Physics2D.OverlapBoxAll(transform.position, boxSize, 0);
        foreach (Collider2D c in col)
        {
            if (c.transform.tag == "Player")
            {
                wall.SetActive(true);
                bossStart.SetActive(true);
                playerfsm.anim.Play("Move");
                playerfsm.ChScript(Player_State.Idle);
                move.moveOn = false;
                // Clears every constraint on the player's body, including any frozen rotation.
                c.transform.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.None;
                playerfsm.anim.SetFloat("Forward", 0);
                fsm.SetActive(false);
                light.SetActive(false);
                Boss_SoundManage.GetInstance().Boss_LodingSound();

                // Destroy takes effect at the end of the frame, so later frames stop polling.
                Destroy(this.gameObject);
            }
        }


    }
    private void OnDrawGizmos()
    {
        // The gizmo follows this object's rotation and scale, but the overlap box ignores both, so
        // the drawing can differ from the checked area.
        Gizmos.matrix = transform.localToWorldMatrix;
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireCube(Vector3.zero, boxSize);
    }

}
