using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tracks the best score across scene loads; the static field keeps it for the running session
/// only.
/// </summary>
public class Highscore : MonoBehaviour
{
    public static float high;
    public Text highscore;
    Score score;

    // Start is called before the first frame update
    void Start()
    {
        score = FindObjectOfType<Score>();
    }

    // Update is called once per frame
    void Update()
    {
        // Raises the best score as the live score climbs, so it updates during play.
        if(score.score > high)
        {
            high = score.score;
        }
        highscore.text = "High:" + high;
    }
}
