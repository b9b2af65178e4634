/*
 * Moves the object right by speed units per second, lowers health on touching an object named
 * enemy, shows the health sprite for the current health, and loads gameOverScene at zero health or
 * completeScene on touching an object named flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CharacterMove : MonoBehaviour
{
    public float speed;
    public int health = 5;

    public GameObject healthSprite5;
    public GameObject healthSprite4;
    public GameObject healthSprite3;
    public GameObject healthSprite2;
    public GameObject healthSprite1;

    public string gameOverScene;
    public string completeScene;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Checks fall through, so health 2 runs the first three blocks and leaves only
        // healthSprite2 shown.
        if (health <= 4) {
            healthSprite5.SetActive(false);
            healthSprite4.SetActive(true);
        } 
        if (health <= 3){
            healthSprite4.SetActive(false);
            healthSprite3.SetActive(true);
        }
        if (health <= 2){
            healthSprite3.SetActive(false);
            healthSprite2.SetActive(true);
        }
        if (health <= 1){
            healthSprite2.SetActive(false);
            healthSprite1.SetActive(true);
        }
        if (health <= 0){
            SceneManager.LoadScene(gameOverScene);
        }

        // The Vector2 converts with z at 0, so only x changes.
        Vector3 step = new Vector2 (speed * Time.deltaTime, 0);

        transform.position = transform.position + step;
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name == "enemy") {
            health--;
        }
        if (col.gameObject.name == "flag"){
            SceneManager.LoadScene(completeScene);
        }
    }
}
