using UnityEngine;

/// <summary>
/// Heart slot 10 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot10 : MonoBehaviour
{
    Life life;
    // Start is called before the first frame update
    void Start()
    {
        life = FindObjectOfType<Life>();
    }

    // Update is called once per frame
    void Update()
    {
        // Needs all ten hearts; otherwise the sprite is hidden by zero scale.
        if (life.life >= 10 && !life.isBlack[9])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
