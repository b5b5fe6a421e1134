using UnityEngine;

/// <summary>
/// Heart slot 7 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot7 : MonoBehaviour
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
        // Needs seven or more hearts and slot 7 not black; otherwise hidden by zero scale.
        if (life.life >= 7 && !life.isBlack[6])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
