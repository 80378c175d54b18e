/*
 * Drives each script through Player with fixed half-second frames, then checks the enemy's final
 * position and horizontal scale, and which scene the finisher requested. The enemy and the
 * finisher run in separate tests, so they never share a frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobsTest
{
    // Walks 6 frames, stands 2, turns, walks back 1; flips only sideways.
    [Theory]
    [InlineData(1, 0, 3.75f, 0, -1)]
    [InlineData(0, 2, 0, 3.75f, 1)]
    public void EnemigoMovWalksStandsAndTurnsBack(float dx, float dy, float x, float y, float scaleX)
    {
        // The direction is set before Start, so Start sees the test's value.
        Enemigo_Mov enemigo = new Enemigo_Mov { direccion = new Vector2(dx, dy) };
        Player.Send(enemigo, "Start");
        // Ten frames of 0.5 seconds each make five seconds in total.
        for (int frame = 0; frame < 10; frame++) { Player.Frame("0.5", enemigo); }
        Assert.Equal(x, enemigo.transform.position.x);
        Assert.Equal(y, enemigo.transform.position.y);
        Assert.Equal(scaleX, enemigo.transform.localScale.x);
    }

    [Fact]
    public void GameFinisherAsksForIntroOnlyWhenEscapeGoesDown()
    {
        // Start is never sent to the finisher here.
        GameFinisher finisher = new GameFinisher();
        Player.Frame("0.5 Escape", finisher);
        Assert.Equal("Intro", SceneManager.requested);
        // Frame resets the request, so null means this frame asked for nothing.
        Player.Frame("0.5", finisher);
        Assert.Null(SceneManager.requested);
    }
}
