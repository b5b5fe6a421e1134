using UnityEngine;

public class pluscol : MonoBehaviour
{
    PlayerController checkAlive;
    BrushLength brushLength;
    public AudioClip good;
    
    // Start is called before the first frame update
    void Start()
    {
        checkAlive = FindObjectOfType<PlayerController>();
        brushLength = FindObjectOfType<BrushLength>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (checkAlive.isAlive)
        {
            if(col.gameObject.tag =="Brush")
            {
                AudioSource.PlayClipAtPoint(good, transform.position);
                // Each hit lengthens the brush by 0.2 with no upper bound.
                brushLength.scale.y += 0.2f;
                Destroy(gameObject);
            }
        }
        
    }
}
