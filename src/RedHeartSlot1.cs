using UnityEngine;

/// <summary>
/// Heart slot 1 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot1 : MonoBehaviour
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
        // Exactly one of the red and black sprites for this slot is visible while the heart
        // exists.
        if (life.life >= 1 && !life.isBlack[0])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
