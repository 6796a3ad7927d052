/*
 * Makes an enemy steer its NavMeshAgent toward the player, turn to face the player every frame,
 * and spawn the boom prefab at bornPos on a repeating timer.
 */
using UnityEngine;
using UnityEngine.AI;

public class EnemyControl : MonoBehaviour
{
    public GameObject boom;
    public Transform bornPos;
    public GameObject player;
    public float minTime;
    public float maxTime;
    NavMeshAgent ai;
    // Start is called before the first frame update
    void Start()
    {
        ai = GetComponent<NavMeshAgent>();
        // The interval is drawn once here, so each enemy keeps one fixed firing pace for its whole
        // life, with the first shot after one second.
        InvokeRepeating("Shoot", 1f, Random.Range(minTime, maxTime));
    }
    private void Update()
    {
        ai.destination = player.transform.position;
        transform.LookAt(player.transform.position);
    }
    void Shoot()
    {
        Instantiate(boom, bornPos.position, bornPos.rotation);
    }
}
