using UnityEngine;
using UnityEngine.SceneManagement;

public class video : MonoBehaviour
{
    float dtime;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        dtime += Time.deltaTime;
        // Leaves the intro on click or after three seconds, whichever comes first.
        if(Input.GetMouseButtonDown(0) || dtime >=3)
        {
            SceneManager.LoadScene("mainmenu");
        }
    }
}
