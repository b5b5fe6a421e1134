/*
 * Trigger handler for an enemy worth 10 points, active only while the player is alive. A brush hit
 * scores, removes the enemy and scatters five block pieces within 0.1 units of it. A player hit
 * costs a life, throws eight damage pieces around the origin, lengthens the brush and drops a bomb
 * at the origin if the lost heart was black. A bomb hit only removes it. The three tag checks are
 * separate ifs, not a chain.
 */
using UnityEngine;

public class EnemyCollision : MonoBehaviour
{
    Life life;
    PlayerController player;
    public GameObject blocks;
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
                // Each 10 points shortens the brush by 0.1, since BrushLength draws it at scale.y
                // minus score times 0.01; from 10 with no hits it reaches zero at 1000 points,
                // which sets life to 0.
                score.score += 10;
                // Destroy is deferred to the end of the frame, so the position read below is still
                // valid.
                Destroy(gameObject);
                AudioSource.PlayClipAtPoint(hitBlock, transform.position);
                Vector3 spawn = transform.position;
                spawn.x = Random.Range(transform.position.x - 0.1f, transform.position.x + 0.1f);
                spawn.y = Random.Range(transform.position.y - 0.1f, transform.position.y + 0.1f);
                Instantiate(blocks, spawn, transform.rotation);
                spawn.x = Random.Range(transform.position.x - 0.1f, transform.position.x + 0.1f);
                spawn.y = Random.Range(transform.position.y - 0.1f, transform.position.y + 0.1f);
                Instantiate(blocks, spawn, transform.rotation);
                spawn.x = Random.Range(transform.position.x - 0.1f, transform.position.x + 0.1f);
                spawn.y = Random.Range(transform.position.y - 0.1f, transform.position.y + 0.1f);
                Instantiate(blocks, spawn, transform.rotation);
                spawn.x = Random.Range(transform.position.x - 0.1f, transform.position.x + 0.1f);
                spawn.y = Random.Range(transform.position.y - 0.1f, transform.position.y + 0.1f);
                Instantiate(blocks, spawn, transform.rotation);
                spawn.x = Random.Range(transform.position.x - 0.1f, transform.position.x + 0.1f);
                spawn.y = Random.Range(transform.position.y - 0.1f, transform.position.y + 0.1f);
                Instantiate(blocks, spawn, transform.rotation);
                
            }
            if (other.gameObject.tag == "Player")
            {
                // A life of 1 means this hit empties it, so the game-over clip plays first.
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
                // Adds back as much height as 20 points of score remove.
                brushLength.scale.y += 0.2f;
                // Read after the decrement, the index names the heart just lost: life 3 falls to 2
                // and tests isBlack[2].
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
