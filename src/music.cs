using UnityEngine;

public class music : MonoBehaviour
{
    PlayerController player;
    // Start is called before the first frame update
    void Start()
    {
        player = FindObjectOfType<PlayerController>();
    }

    // Update is called once per frame
    void Update()
    {
        // Destroying this object stops the background music when the player dies.
        if(!player.isAlive)
        {
            Destroy(gameObject);
        }
    }
}
