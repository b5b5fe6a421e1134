/*
 * Trigger handler for an enemy worth 20 points, active only while the player is alive. A brush hit
 * scores, removes the enemy and scatters five block pieces within 0.1 units of it. A player hit
 * costs a life, throws eight damage pieces around the origin, lengthens the brush and drops a bomb
 * at the origin if the lost heart was black. A bomb hit only removes it. The three tag checks are
 * separate ifs, not a chain.
 */
using UnityEngine;

public class Enemy2Col : MonoBehaviour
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
                // Score also shortens the brush, which BrushLength draws at scale.y minus score
                // times 0.01, so these 20 points take 0.2 off it.
                score.score += 20;
                // The object stays until the end of the frame, so its position is still valid for
                // the sound and the pieces below.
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
                // A life of 1 means this hit empties it, so the game-over clip plays before the
                // decrement.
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
                // Gives back as much height as 20 points of score take away.
                brushLength.scale.y += 0.2f;
                // Read after the decrement, the index names the heart just lost: life 2 falls to 1
                // and tests isBlack[1].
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
