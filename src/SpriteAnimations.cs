/*
 * Plays a five-sprite sequence on a countdown, moving to the next sprite each second, then shows
 * sprite1 again and loads mainMenuToLoad once the timer reaches one second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SpriteAnimations : MonoBehaviour
{
    public GameObject sprite1;
    public GameObject sprite2;
    public GameObject sprite3;
    public GameObject sprite4;
    public GameObject sprite5;

    public string mainMenuToLoad;
    public float animationTime = 6f;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // With the default of 6, sprite2 appears after 1 second and the menu loads after 5; checks
        // fall through, so later frames reapply earlier swaps.
        animationTime -= Time.deltaTime;
        if (animationTime <= 5f) {
            sprite1.SetActive(false);
            sprite2.SetActive(true);
        }
        if (animationTime <= 4f) {
            sprite2.SetActive(false);
            sprite3.SetActive(true);
        }
        if (animationTime <= 3f) {
            sprite3.SetActive(false);
            sprite4.SetActive(true);
        }
        if (animationTime <= 2f) {
            sprite4.SetActive(false);
            sprite5.SetActive(true);
        }
        if (animationTime <= 1f) {
            sprite5.SetActive(false);
            sprite1.SetActive(true);

            SceneManager.LoadScene(mainMenuToLoad);
        }
    }
}
