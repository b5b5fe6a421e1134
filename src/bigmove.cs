/*
 * Moves toward the EnemySpawn object at enemySpeed units per second while the player lives, then
 * at one unit per second for one second after death before stopping.
 */
using UnityEngine;

public class bigmove : MonoBehaviour
{
    public float enemySpeed = 1.5f;
    EnemySpawn setTarget;
    PlayerController player;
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
            transform.Translate((setTarget.gameObject.transform.position - transform.position).normalized * enemySpeed * Time.deltaTime);
        }
        else
        {
            // dtime only grows after death, so it measures the time since isAlive went false.
            dtime += Time.deltaTime;
            if (dtime < 1)
            {
                transform.Translate((setTarget.gameObject.transform.position - transform.position).normalized * Time.deltaTime);
            }
        }
    }
}
