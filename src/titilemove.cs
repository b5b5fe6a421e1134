using UnityEngine;

public class titilemove : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(new Vector3(-3,0,0) * Time.deltaTime);
        // When the title scrolls past -8.65 it jumps to 8.65, looping across the screen at three
        // units per second.
        if(transform.position.x <= -8.65f)
        {
            transform.position = new Vector3(8.65f,transform.position.y,transform.position.z);
        }
    }
}
