using UnityEngine;

public class DestroyBlocks : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Removes falling fragments once they pass below y = -5.
        if (transform.position.y < -5f)
        {
            Destroy(gameObject);
        }
    }
}
