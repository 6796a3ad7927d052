// The engine's part: builds the scene from src/'s scripts and plays a round.
using UnityEngine;
using UnityEngine.AI;
using static System.Console;
using static UnityEngine.PlayerLoop;
using static UnityEngine.SceneManagement.SceneManager;

public static class Game
{
    public static GameObject player, enemy, test;

    /// <summary>
    /// Replaces the whole scene list with just these three objects and clears loaded, so a round
    /// restarts from scratch. The boom objects handed to the controls stay outside the scene.
    /// </summary>
    public static void Build()
    {
        player = new GameObject(new PlayerControl { boom = new GameObject(new Rigidbody(), new BoomControl { force = 500 }) }) { tag = "Player" };
        // bornPos holds the player's own Transform, which is a reference, so it follows the player
        // instead of keeping the start point.
        player.GetComponent<PlayerControl>().bornPos = player.transform;
        var control = new EnemyControl { player = player, minTime = 1, maxTime = 2, boom = new GameObject(new Rigidbody(), new BoomControlE { force = 400 }) };
        var animator = new Animator();
        enemy = new GameObject(new Renderer(), new NavMeshAgent(), control, animator, new HatControl { thisEnemy = control, thisAnim = animator }) { tag = "Enemy" };
        (enemy.transform.position, control.bornPos) = (Vector3.UnitZ, enemy.transform);
        var test1 = new test1 { col = new Color(1, 0, 0, 1) };
        test = test1.obj1 = new GameObject(new Renderer(), test1);
        (scene, loaded) = (new() { player, enemy, test }, null);
    }

    public static void Frames(int count)
    {
        // Runs count frames; a count of zero or less runs none.
        while (count-- > 0)
        {
            Frame();
        }
    }

    /// <summary>
    /// Sends OnCollisionEnter to every component of boom with a Collision naming other; components
    /// without that method are passed over.
    /// </summary>
    public static void Hit(GameObject boom, GameObject other) => boom.SendMessage("OnCollisionEnter", new Collision(other));

    public static void Main()
    {
        Build();
        // Frame 0 holds mouse button 0, the only press in this round.
        Frame(0);
        Frames(16);
        WriteLine($"Boom thrown, force {scene[3].GetComponent<Rigidbody>().force}");
        Hit(scene[3], enemy);
        Hit(scene[3], player);
        WriteLine($"Enemy hit: {enemy.GetComponent<Renderer>().material.color}; scene {loaded}; test1 at {test.transform.position}");
    }
}
