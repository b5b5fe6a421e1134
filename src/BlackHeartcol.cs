/*
 * While the player is alive, a brush touching this pickup adds one life while life is below 10,
 * marks that new top slot black and removes the pickup.
 */
using UnityEngine;

public class BlackHeartcol : MonoBehaviour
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
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (checkAlive.isAlive)
        {
            if (col.gameObject.tag == "Brush"&&life.life<10)
            {
                AudioSource.PlayClipAtPoint(good, this.transform.position);
                life.life++;
                // The slot index is the new life minus one: life 4 becomes 5 and sets isBlack[4].
                life.isBlack[life.life-1] = true;
                Destroy(this.gameObject);
            }
        }
    }
}
