using UnityEngine;

/// <summary>
/// Heart slot 4 shown only when it holds a black heart.
/// </summary>
public class BlackHeartSlot4 : MonoBehaviour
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
        // Visible only with four or more hearts and slot 4 black; hidden by zero scale otherwise.
        if (life.life >= 4 && life.isBlack[3])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
