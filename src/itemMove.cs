using UnityEngine;

public class itemMove : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Drifts toward the fixed point (7, 6) at two units per second.
        transform.Translate((new Vector3(7,6,0) - transform.position).normalized * 2 * Time.deltaTime);
        // Re-arming the destroy every frame means the object is removed two seconds after the last
        // frame it runs.
        Destroy(gameObject, 2);
    }
}
