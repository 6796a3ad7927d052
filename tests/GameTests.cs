/*
 * xUnit tests that drive the example scene frame by frame. xUnit builds a new class instance for
 * each fact, so the constructor's Build call gives every fact a fresh three-object scene with
 * loaded cleared. The facts press the mouse with Frame(0), advance frames and send collisions
 * through Hit, then check scene size, boom force, colours, animator flags and the loaded scene
 * index.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;
using static Game;
using static UnityEngine.PlayerLoop;
using static UnityEngine.SceneManagement.SceneManager;

public class GameTests
{
    public GameTests() => Build();

    [Fact]
    public void PressThrowsOneBoom()
    {
        Frame(0);
        Frame();
        // Four objects means exactly one boom copy was added. Its force of 500 on z matches the
        // BoomControl force set in Build, along the default forward UnitZ.
        Assert.Equal((4, new Vector3(0, 0, 500)), (scene.Count, scene[3].GetComponent<Rigidbody>().force));
    }

    [Fact]
    public void BoomHitStopsEnemy()
    {
        Frame(0);
        Hit(scene[3], enemy);
        Assert.Equal((3, Color.green, true), (scene.Count, enemy.GetComponent<Renderer>().material.color, enemy.GetComponent<Animator>().bools["ishit"]));
        Assert.Null(enemy.GetComponent<NavMeshAgent>());
    }

    [Fact]
    public void EnemyChasesAndShootsUntilHit()
    {
        player.transform.position = Vector3.UnitX;
        // Eight frames of 0.125 s each advance the stub's clock by one second.
        Frames(8);
        Assert.Equal((Vector3.UnitX, 3), (enemy.GetComponent<NavMeshAgent>().destination, scene.Count));
        Frame(0);
        Hit(scene[3], enemy);
        Hit(scene[3], test);
        Frames(24);
        Assert.Equal(3, scene.Count);
    }

    [Fact]
    public void EnemyBoomOnPlayerEndsRound()
    {
        Frame(0);
        Frames(8);
        Hit(scene[3], test);
        Assert.Null(loaded);
        Hit(scene[3], player);
        Assert.Equal(1, loaded);
        // A UIControl made outside the scene is enough here, since Restart is called directly.
        new UIControl().Restart();
        Assert.Equal(0, loaded);
    }

    [Fact]
    public void Test1MovesAndRecoloursObj1()
    {
        Frames(1);
        // The single frame passes no mouse button, so only the test1 behaviour's own per-frame
        // code acts.
        Assert.Equal((Vector3.UnitX * 100, new Color(1, 0, 0, 1)), (test.transform.position, test.GetComponent<Renderer>().material.color));
    }
}
