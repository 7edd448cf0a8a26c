/*
 * Drives Program frame by frame and checks either the ball's velocity or how many scene loads one
 * frame raises. Each test calls BuildScene first, since the ball is static and shared between
 * tests.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class tests
{
    private static Vector3 Velocity()
    {
        return Program.ball.GetComponent<Rigidbody>().velocity;
    }

    /// <summary>
    /// Each call counts into its own local, so handlers left over from earlier calls don't change
    /// its result.
    /// </summary>
    private static int Reloads(string line)
    {
        int reloads = 0;
        SceneManager.sceneLoaded += scene => reloads++;
        Program.BuildScene();
        Program.Frame(line);
        return reloads;
    }

    [Fact]
    public void ForwardPushAddsUpEveryStep()
    {
        Program.BuildScene();
        Program.Frame("");
        Program.Frame("");
        Assert.Equal(new Vector3(0, 0, 2), Velocity());
    }

    [Fact]
    public void SteeringAddsRightTakesLeftAndBothKeysCancel()
    {
        Program.BuildScene();
        Program.Frame("RightArrow");
        Assert.Equal(new Vector3(1, 0, 1), Velocity());
        Program.Frame("RightArrow LeftArrow");
        Assert.Equal(new Vector3(1, 0, 2), Velocity());
        // Left alone takes x from 1 back to 0, while the forward push brings z to 3.
        Program.Frame("LeftArrow");
        Assert.Equal(new Vector3(0, 0, 3), Velocity());
    }

    [Fact]
    public void RestartKeyReloadsOnlyWhileHeld()
    {
        Assert.Equal(0, Reloads(""));
        Assert.Equal(1, Reloads("R"));
    }

    [Fact]
    public void CollisionReloads()
    {
        Assert.Equal(1, Reloads("hit"));
    }
}
