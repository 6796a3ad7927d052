using UnityEngine;

public class HatControl : MonoBehaviour
{
    public EnemyControl thisEnemy;
    public Animator thisAnim;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void Hited()
    {
        thisAnim.SetBool("ishit", true);
        // Removing EnemyControl stops both chasing and the repeated Shoot calls.
        Destroy(thisEnemy);
    }
}
