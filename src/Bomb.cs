using UnityEngine;

/// <summary>
/// Blast shown at the origin; it removes itself after two seconds.
/// </summary>
public class Bomb : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scale depends on this frame's delta, not on age, so the size varies with frame rate
        // rather than growing.
        transform.localScale = new Vector3(0.3f+300* Time.deltaTime, 0.3f+300 * Time.deltaTime, 1f);
        Destroy(gameObject, 2);
    }
}
