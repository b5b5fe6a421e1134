using UnityEngine;

/// <summary>
/// Heart slot 6 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot6 : MonoBehaviour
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
        // Needs six or more hearts and slot 6 not black; otherwise hidden by zero scale.
        if (life.life >= 6 && !life.isBlack[5])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
