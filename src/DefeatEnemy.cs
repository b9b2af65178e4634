using UnityEngine;

public class DefeatEnemy : MonoBehaviour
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
    /// Needs a collider on this object; the enemy is deactivated, not destroyed.
    /// </summary>
    void OnMouseDown(){
        gameObject.SetActive(false);
    }
}
