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
        Vector3 position = transform.position;
        // When the title scrolls past -8.65 it jumps to 8.65, looping across the screen at three
        // units per second.
        if(position.x <= -8.65f)
        {
            Vector3 wrappedPosition = new Vector3(8.65f,transform.position.y,transform.position.z);
            transform.position = wrappedPosition;
        }
    }
}
