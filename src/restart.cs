/*
 * Shows the hidden panel once the player dies; Rrestart zeroes the spawner's uTime and reloads the
 * scene named "Brush!".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restart : MonoBehaviour
{
    PlayerController player;
    EnemySpawn enemySpawn;
    public GameObject panel;
    
    void Start()
    {
        player = FindObjectOfType<PlayerController>();
        enemySpawn = FindObjectOfType<EnemySpawn>();
        // It is hidden at start so that it only appears after death.
        panel.gameObject.SetActive(false);
    }

    void Update()
    {
        if (!player.isAlive)
        {
            panel.gameObject.SetActive(true);
        }
    }

    public void Rrestart()
    {
        enemySpawn.uTime = 0;
        SceneManager.LoadScene("Brush!");
    }
}
