using UnityEngine;

/// <summary>
/// Turns the background red once life reaches zero.
/// </summary>
public class CamaraController : MonoBehaviour
{
    Life alife;
    
    Camera camera;
    // Start is called before the first frame update
    void Start()
    {
        alife = FindObjectOfType<Life>();
        camera = GetComponent<Camera>();
    }

    // Update is called once per frame
    void Update()
    {
        if (alife.life <= 0)
        {
            // Never reset here, so the red stays until the scene reloads.
            camera.backgroundColor = Color.red;
        }
    }
}
