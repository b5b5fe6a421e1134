using UnityEngine;

/// <summary>
/// Starts a second spawner once the score reaches 400, one attempt every 2.5 seconds.
/// </summary>
public class Enemy2Spawn : MonoBehaviour
{
    Score score;
    public GameObject sanj;
    EnemySpawn useutime;
    float enemy2SpawnTime;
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
        // The timer follows the clock below 400: the first tougher enemy comes as soon as the score
        // reaches 400, even by jumping past it, then one every 2.5 seconds.
        if (score.score < 400)
        {
            enemy2SpawnTime = useutime.uTime;
        }
        if (score.score >= 400)
        {

            // Shares the EnemySpawn clock so all spawners follow one timeline.
            if (player.isAlive && useutime.uTime > enemy2SpawnTime)
            {
                enemy2SpawnTime += 2.5f;
                Vector3 pos;
                pos = new Vector3();
                pos.x = Random.Range(-12f, 12f);
                pos.y = Random.Range(-7f, 7f);
                pos.z = 0;
                // Points within 5 units of the spawner are skipped, and that attempt produces
                // nothing.
                if (Vector3.Distance(transform.position, pos) > 5)
                {
                    Instantiate(sanj, pos, transform.rotation);
                }

            }
        }
    }
}
