using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// sceneName must be a scene added to the build settings.
    /// </summary>
    public void LoadScene(string sceneName){
    	SceneManager.LoadScene(sceneName);
    }

}
