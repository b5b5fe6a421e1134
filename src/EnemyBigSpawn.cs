using UnityEngine;

/// <summary>
/// Spawner for large enemies, starting at a score of 800 with attempts every 4 seconds.
/// </summary>
public class EnemyBigSpawn : MonoBehaviour
{
    Score score;
    public GameObject big;
    EnemySpawn useutime;
    float bigSpawnTime;
    PlayerController player;
    // Start is called before the first frame update
    void Start()
    {
        score = FindObjectOfType<Score>();
        useutime = FindObjectOfType<EnemySpawn>();
        player = FindObjectOfType<PlayerController>();
    }

    // Update is called once per frame
    void Update()
    {
        // The timer follows the clock below 800: the first big enemy comes as soon as the score
        // reaches 800, even by jumping past it, then one every 4 seconds.
        if (score.score < 800)
        {
            bigSpawnTime = useutime.uTime;
        }
        if (score.score >= 800)
        {

            // Uses the shared EnemySpawn clock, which stops advancing only when that object is
            // gone.
            if (player.isAlive && useutime.uTime > bigSpawnTime)
            {
                bigSpawnTime += 4f;
                Vector3 pos;
                pos = new Vector3();
                pos.x = Random.Range(-12f, 12f);
                pos.y = Random.Range(-7f, 7f);
                pos.z = 0;
                // Positions within 5 units are dropped instead of redrawn, so some attempts spawn
                // nothing.
                if (Vector3.Distance(transform.position, pos) > 5)
                {
                    Instantiate(big, pos, transform.rotation);
                }

            }
        }
    }
}
