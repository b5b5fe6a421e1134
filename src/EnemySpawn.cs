/*
 * Advances the clock uTime, which the other spawners read, and spawns a basic enemy each time it
 * passes spawnTime, which then moves on by a score-based cooldown.
 */
using UnityEngine;

public class EnemySpawn : MonoBehaviour
{
    public GameObject enemy;
    public float coldDownTime = 2f;
    public float uTime;
    float spawnTime = 3;
    PlayerController player;
    Score score;
    // Start is called before the first frame update
    void Start()
    {
        player = FindObjectOfType<PlayerController>();
        score = FindObjectOfType<Score>();
    }

    // Update is called once per frame
    void Update()
    {
        if (score.score < 400)
        {
            // Integer division steps the cooldown every 100 points: score 250 gives 2, so 2 - 0.4
            // = 1.6 seconds.
            coldDownTime = 2 - (int)score.score / 100 * 0.2f;
        }
        else if (score.score >= 400)
        {
            coldDownTime = 1.2f;
        }
            uTime += Time.deltaTime;
        if (player.isAlive && uTime > spawnTime)
        {
            spawnTime += coldDownTime;
            Vector3 pos;
            pos = new Vector3();
            pos.x = Random.Range(-12f, 12f);
            pos.y = Random.Range(-7f, 7f);
            pos.z = 0;
            // A point within 5 units is skipped, though its time slot is already used.
            if (Vector3.Distance(transform.position, pos) > 5)
            {
                Instantiate(enemy, pos, transform.rotation);
            }
           
        }
    }
}
