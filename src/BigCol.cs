/*
 * While the player is alive, reacts to trigger contacts by tag: a brush splits this object into
 * two enemy copies and removes it without scoring, a player loses a life, gets a burst of damage
 * debris and a longer brush and may set off a bomb, and a bomb simply removes it.
 */
using UnityEngine;

public class BigCol : MonoBehaviour
{
    Life life;
    PlayerController player;
    public GameObject enemy;
    public GameObject damageBlocks;
    public AudioClip hitBlock, hitPlayer;
    public GameObject bomb;
    BrushLength brushLength;
    Score score;
    public AudioClip over;
    // Start is called before the first frame update
    void Start()
    {
        life = FindObjectOfType<Life>();
        player = FindObjectOfType<PlayerController>();
        score = FindObjectOfType<Score>();
        brushLength = FindObjectOfType<BrushLength>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (player.isAlive)
        {
            if (other.gameObject.tag == "Brush")
            {
                AudioSource.PlayClipAtPoint(hitBlock, transform.position);
                Vector3 spawn = transform.position;
                // Each copy lands at its own random offset of up to 0.5 units on x and y.
                spawn.x = Random.Range(transform.position.x - 0.5f, transform.position.x + 0.5f);
                spawn.y = Random.Range(transform.position.y - 0.5f, transform.position.y + 0.5f);
                Instantiate(enemy, spawn, transform.rotation);
                spawn.x = Random.Range(transform.position.x - 0.5f, transform.position.x + 0.5f);
                spawn.y = Random.Range(transform.position.y - 0.5f, transform.position.y + 0.5f);
                Instantiate(enemy, spawn, transform.rotation);
                   
                // Destroy takes effect at the end of the frame, so the tag checks below still run
                // in this call.
                Destroy(gameObject);

            }
            if (other.gameObject.tag == "Player")
            {
                if (life.life == 1)
                {
                    AudioSource.PlayClipAtPoint(over, new Vector3(0, 0, 0));
                }
                for (int i = 0; i < 8; i++)
                {
                    Vector3 pos;
                    pos = new Vector3();
                    pos.x = Random.Range(-0.5f, 0.5f);
                    pos.y = Random.Range(-0.5f, 0.5f);
                    pos.z = 0;
                    Instantiate(damageBlocks, pos, transform.rotation);
                }
                AudioSource.PlayClipAtPoint(hitPlayer, new Vector3(0, 0, 0));
                life.life--;
                Destroy(gameObject);
                brushLength.scale.y += 0.2f;
                // Read after the decrement, so the index is the heart just lost: life 3 drops to 2
                // and checks isBlack[2], which BlackHeartcol sets when it raises life to 3.
                if (life.isBlack[life.life])
                {
                    Instantiate(bomb, new Vector3(0, 0, 0), transform.rotation);
                }
            }
            if (other.gameObject.tag == "bomb")
            {
                Destroy(gameObject);
            }
        }
    }
}
