using UnityEngine;

public class damageBlockDestroy : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Removes blocks that have fallen below the view so they do not pile up.
        if(transform.position.y < -10)
        {
            Destroy(gameObject);
        }
    }
}
