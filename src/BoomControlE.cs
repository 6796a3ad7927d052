using UnityEngine;
using UnityEngine.SceneManagement;

public class BoomControlE : MonoBehaviour
{
    public float force;
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<Rigidbody>().AddForce(transform.forward * force);
        GetComponent<Rigidbody>().AddTorque(transform.up * 1000);
    }
    /// <summary>
    /// Enemy projectile; only the Player tag reacts, and any hit destroys it.
    /// </summary>
    private void OnCollisionEnter(Collision obj)
    {
        if (obj.gameObject.tag == "Player")
        {

            // Build index 1 is the scene loaded when the player is hit.
            SceneManager.LoadScene(1);
        }
        Destroy(gameObject);

    }
}
