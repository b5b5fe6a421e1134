using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Life : MonoBehaviour
{
    public bool[] isBlack;
    /// <summary>
    /// Starts at two; PlayerController dies when this reaches zero or below.
    /// </summary>
    public int life = 2;

    // Start is called before the first frame update
    void Start()
    {
        // One flag per life slot, so ten is the most lives RedHeartcol allows.
        isBlack = new bool[10];
        for (int i = 0;i < isBlack.Length;i++)
        {
            isBlack[i] = false;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
