using UnityEngine;

public class minuscol : MonoBehaviour
{
    PlayerController checkAlive;
    BrushLength brushLength;
    public AudioClip bad;
    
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
                AudioSource.PlayClipAtPoint(bad, transform.position);
                // Each hit shortens the brush by 0.2 with no lower bound here, unlike badcol.
                brushLength.scale.y -= 0.2f;
                Destroy(gameObject);
            }
        }
        
    }
}
