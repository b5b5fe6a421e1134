using UnityEngine;

/// <summary>
/// Shrinks the brush as score rises and ends the game when it has no length left.
/// </summary>
public class BrushLength : MonoBehaviour
{
    Score score;
    Life life;
    public Vector3 scale = new Vector3();
    // Start is called before the first frame update
    void Start()
    {
        score = FindObjectOfType<Score>();
        scale.x = 0.1f;
        scale.y = 10f;
        scale.z = 1f;
        life = FindObjectOfType<Life>();
    }

    // Update is called once per frame
    void Update()
    {
        // Loses 0.01 length per point: at 500 points a 10 long brush is 5 long.
        gameObject.transform.localScale = new Vector3(scale.x, scale.y - score.score * 0.01f, scale.z);
       
        // At length zero or less, life is forced to 0, ending the run.
        if (scale.y - score.score * 0.01f <= 0)
        {
            life.life = 0;
        }
    }
}
