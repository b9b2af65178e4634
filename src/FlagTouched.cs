/*
 * Loads nextScene when any 2D trigger contact starts, whatever the other collider is.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlagTouched : MonoBehaviour
{
    public string nextScene;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D col){
        SceneManager.LoadScene(nextScene);
    }
}
