using UnityEngine;

/// <summary>
/// Heart slot 10 shown only when it holds a black heart.
/// </summary>
public class BlackHeartSlot10 : MonoBehaviour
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
        // Zero scale hides the slot; isBlack must hold at least 10 entries.
        if (life.life >= 10 && life.isBlack[9])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
