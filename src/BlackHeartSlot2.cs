using UnityEngine;

/// <summary>
/// Heart slot 2 shown only when it holds a black heart.
/// </summary>
public class BlackHeartSlot2 : MonoBehaviour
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
        // Visible only with two or more hearts and slot 2 black; hidden by zero scale otherwise.
        if (life.life >= 2 && life.isBlack[1])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
