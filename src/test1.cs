using UnityEngine;

public class test1 : MonoBehaviour
{ 
    public Transform obj;
    public Renderer objRender;
    public Color col;
    public GameObject obj1;
    // Start is called before the first frame update
    void Start()
    {
        // Moves obj1 to x = 100 and recolours its material to col on start.
        obj1.transform.position = new Vector3(100,0,0);
        obj1.GetComponent<Renderer>().material.color = col;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
