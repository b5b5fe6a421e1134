using UnityEngine;

/// <summary>
/// Heart slot 9 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot9 : MonoBehaviour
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
        // Needs nine or more hearts and slot 9 not black; otherwise hidden by zero scale.
        if (life.life >= 9 && !life.isBlack[8])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
