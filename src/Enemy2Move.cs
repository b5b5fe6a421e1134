/*
 * Moves this object each frame toward the EnemySpawn object at enemy2Speed units per second while
 * the player lives; after the player dies it drifts on at 1 unit per second.
 */
using UnityEngine;

public class Enemy2Move : MonoBehaviour
{
    EnemySpawn setTarget;
    PlayerController player;
    float dtime;
    public float enemy2Speed = 3;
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
            transform.Translate((setTarget.gameObject.transform.position - transform.position).normalized * enemy2Speed * Time.deltaTime);
        }
        else
        {
            dtime += Time.deltaTime;
            // dtime only grows after death, so this limits the drift to about the first second.
            if (dtime < 1)
            {
                transform.Translate((setTarget.gameObject.transform.position - transform.position).normalized * Time.deltaTime);
            }
        }
    }
}
