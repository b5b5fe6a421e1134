using UnityEngine;

/// <summary>
/// Heart slot 4 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot4 : MonoBehaviour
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
        // Needs four or more hearts and slot 4 not black; otherwise hidden by zero scale.
        if (life.life >= 4 && !life.isBlack[3])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
