/*
 * Halves the brush's y scale when the Brush-tagged object touches this hazard, and removes
 * enemy-tagged objects that touch it, both only while the player is alive.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class badcol : MonoBehaviour
{
    PlayerController checkAlive;
    BrushLength brushLength;
    Score score;
    public AudioClip bad;
    
    // Start is called before the first frame update
    void Start()
    {
        checkAlive = FindObjectOfType<PlayerController>();
        brushLength = FindObjectOfType<BrushLength>();
        score = FindObjectOfType<Score>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (checkAlive.isAlive)
        {
            // With y at 2 and a score of 50, 1 - 0.5 >= 0, so the scale halves; at a score of 150
            // it does not, and the hazard stays.
            if(col.gameObject.tag =="Brush" && ((brushLength.scale.y/2) - score.score*0.01f) >= 0)
            {
                AudioSource.PlayClipAtPoint(bad, transform.position);
                brushLength.scale.y = brushLength.scale.y / 2;
                Destroy(gameObject);
            }
            if(col.gameObject.tag == "enemy")
            {
                Destroy(col.gameObject);
            }
        }
        
    }
}
