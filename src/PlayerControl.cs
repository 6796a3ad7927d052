using UnityEngine;

public class PlayerControl : MonoBehaviour
{
    public GameObject boom;
    public Transform bornPos;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // One projectile per left-button press, not while held.
        if (Input.GetMouseButtonDown(0))
        {
            Instantiate(boom, bornPos.position, bornPos.rotation);
        }
    }
}
