using UnityEngine;

public class SpinRotator : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Constant 70 degrees per second, independent of score.
        transform.Rotate(new Vector3(0, 0, 70) * Time.deltaTime);
    }
}
