/*
 * Adds one life when the Brush-tagged object touches this pickup while the player is alive, then
 * destroys the pickup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RedHeartcol : MonoBehaviour
{
    PlayerController checkAlive;
    Life life;
    public AudioClip good;

    // Start is called before the first frame update
    void Start()
    {
        checkAlive = FindObjectOfType<PlayerController>();
        life = FindObjectOfType<Life>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if(checkAlive.isAlive && col.gameObject.tag == "Brush")
        {
            if(life.life < 10)
            {
                AudioSource.PlayClipAtPoint(good, transform.position);
                life.life += 1;
                // After the increment, life - 1 is the new slot, so a life of 3 clears isBlack[2];
                // life below ten before the increment keeps the index at most nine.
                life.isBlack[life.life - 1] = false;
                Destroy(gameObject);
            }
            
        }
    }
}
