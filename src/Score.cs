using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public float score;
    public Text scoreText;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame so the label follows score changes made by other scripts.
        scoreText.text = "Score:" + score.ToString();
    }
}
