using UnityEngine;

/// <summary>
/// Heart slot 8 shown only when it holds a black heart.
/// </summary>
public class BlackHeartSlot8 : MonoBehaviour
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
        // Visible only with eight or more hearts and slot 8 black; hidden by zero scale otherwise.
        if (life.life >= 8 && life.isBlack[7])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
