/*
 * Moves this object each frame toward the EnemySpawn object at enemySpeed units per second while
 * the player lives; after the player dies it drifts on at 1 unit per second for about one more
 * second.
 */
using UnityEngine;

public class EnemyMove : MonoBehaviour
{
    EnemySpawn setTarget;
    PlayerController player;
    public float enemySpeed = 2;
    float dtime;
    // Start is called before the first frame update
    void Start()
    {
        setTarget = FindObjectOfType<EnemySpawn>();
        player = FindObjectOfType<PlayerController>();
    }

    // Update is called once per frame
    void Update()
    {
        if (player.isAlive)
        {
            // Normalizing keeps the step length independent of distance.
            transform.Translate((setTarget.gameObject.transform.position - transform.position).normalized * enemySpeed * Time.deltaTime);
        }
        else
        {
            dtime += Time.deltaTime;
            if (dtime < 1)
            {
                transform.Translate((setTarget.gameObject.transform.position - transform.position).normalized * Time.deltaTime);
            }
        }
    }
}
