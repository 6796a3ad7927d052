using UnityEngine;

/// <summary>
/// Player projectile; on hitting an Enemy it tints it green, removes its NavMeshAgent so it stops
/// moving, and sends Hited. Any hit destroys it.
/// </summary>
public class BoomControl : MonoBehaviour
{
    public float force;
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<Rigidbody>().AddForce(transform.forward * force);
        GetComponent<Rigidbody>().AddTorque(transform.up * 1000);
    }
    private void OnCollisionEnter(Collision obj)
    {
        if(obj.gameObject.tag=="Enemy")
        {
            obj.gameObject.GetComponent<Renderer>().material.color = Color.green;
            Destroy(obj.gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>());
            // SendMessage throws if no component on the enemy object has a Hited method.
            obj.gameObject.SendMessage("Hited");

        }
        Destroy(gameObject);
    }
}
