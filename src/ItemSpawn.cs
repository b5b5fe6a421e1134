using UnityEngine;

public class ItemSpawn : MonoBehaviour
{
    EnemySpawn useUTime;
    PlayerController checkAlive;
    Score score;
    public float itemSpawnTime = 5;
    public float itemSpawnColdDownTime = 5;
    public GameObject[] item = new GameObject[5];

    // Start is called before the first frame update
    void Start()
    {
        useUTime = FindObjectOfType<EnemySpawn>();
        checkAlive = FindObjectOfType<PlayerController>();
        score = FindObjectOfType<Score>();
    }

    // Update is called once per frame
    void Update()
    {
        if(score.score < 400)
        {
            // Cooldown drops by 0.2 s for every 50 points, e.g. score 175 gives 5 - 3*0.2 = 4.4 s,
            // reaching 3.4 at 400.
            itemSpawnColdDownTime = 5 - ((int)score.score / 50) * 0.2f;
        }
        else if(score.score >= 400 && score.score < 800)
        {
            itemSpawnColdDownTime = 3.4f;
        }
        else if(score.score >= 800)
        {
            itemSpawnColdDownTime = 3;
        }
        // itemSpawnTime is an absolute deadline on EnemySpawn's uTime clock, so adding the
        // cooldown schedules the next spawn rather than resetting a timer.
        if (checkAlive.isAlive && useUTime.uTime > itemSpawnTime)
        {
            Vector3 rdPos;
            rdPos.x = Random.Range(-8f, 8f);
            rdPos.y = Random.Range(-4f, 4f);
            rdPos.z = 0;
            itemSpawnTime += itemSpawnColdDownTime;
            // The int Range upper bound is exclusive, so one of the five prefabs is picked, indices
            // 0 to 4.
            Instantiate(item[Random.Range(0, item.Length)], rdPos, transform.rotation);
        }
    }
}
