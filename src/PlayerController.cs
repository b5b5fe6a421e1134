/*
 * Spins the player about the z axis while alive, reversing on each left click, and clears isAlive
 * once the shared life count reaches zero or below.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerController : MonoBehaviour
{
    Life alife;
    Score score;
    public float speed = 60;
    int mouseCheck = 1;
    public bool isAlive = true;
    // Start is called before the first frame update
    void Start()
    {
        alife = FindObjectOfType<Life>();
        score = FindObjectOfType<Score>();
    }

    // Update is called once per frame
    void Update()
    {
        if (isAlive)
        {
            if (Input.GetMouseButtonDown(0))
            {
                mouseCheck *= -1;
            }
            if(score.score < 400)
            {
                // With the default speed of 60, a score of 200 gives 60 + 30 = 90 degrees per
                // second; at 400 it would reach 120, the fixed rate used from there on.
                gameObject.transform.Rotate(new Vector3(0, 0, mouseCheck) * (speed+score.score*0.15f) * Time.deltaTime);
            }
            else if (score.score >= 400)
            {
                gameObject.transform.Rotate(new Vector3(0, 0, mouseCheck) * 120 * Time.deltaTime);
            }
            

        }
        if (alife.life <= 0)
        {
            Die();
        }
    }
    void Die()
    {
        isAlive = false;
    }
}
