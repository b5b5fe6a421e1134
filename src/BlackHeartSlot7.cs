using UnityEngine;

/// <summary>
/// Heart slot 7 shown only when it holds a black heart.
/// </summary>
public class BlackHeartSlot7 : MonoBehaviour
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
        // Visible only with seven or more hearts and slot 7 black; hidden by zero scale otherwise.
        if (life.life >= 7 && life.isBlack[6])
        {
            gameObject.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
}
