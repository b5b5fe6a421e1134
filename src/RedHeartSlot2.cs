using UnityEngine;

/// <summary>
/// Heart slot 2 shown only when it holds a red heart; pairs with the black slot.
/// </summary>
public class RedHeartSlot2 : MonoBehaviour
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
        // Needs two or more hearts and slot 2 not black; otherwise hidden by zero scale.
        if (life.life >= 2 && !life.isBlack[1])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
