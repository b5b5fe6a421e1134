using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Menu handlers for the play and exit buttons.
/// </summary>
public class START : MonoBehaviour
{
    public AudioClip start;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void gamestart()
    {
        // PlayClipAtPoint creates its own temporary source, so the sound survives the scene load
        // below.
        AudioSource.PlayClipAtPoint(start, new Vector3(0, 0, 0));
        // The scene name must match a scene in the build settings exactly.
        SceneManager.LoadScene("Brush!");
    }
    public void gameexit()
    {
        // Has no effect when running inside the editor.
        Application.Quit();
    }
}
