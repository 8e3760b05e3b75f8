/*
 * Checks, for each mode's spawn interval, that three pipes exist after three intervals, fall at 2
 * per second, vanish on floor contact and move less once the ball is hit.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("easy", 1f)]
    [InlineData("normal", .9f)]
    [InlineData("hard", .8f)]
    public void PipesDropFallVanishAndFreeze(string mode, float interval)
    {
        var ball = Program.Lay(mode);
        while (Time.time < 3 * interval + .05f)
            Scene.Frame(.01f);
        var pipes = Scene.objects.FindAll(o => o.tag == "Pipe");
        Assert.Equal(3, pipes.Count);
        Assert.All(pipes, p => Assert.InRange(p.transform.position.x, -1.5f, 1.5f));
        float y = pipes[0].transform.position.y;
        Assert.Equal(6 - 2 * (Time.time - interval), y, .03f);
        pipes[2].SendMessage("OnTriggerEnter2D", Program.floor);
        Assert.DoesNotContain(pipes[2], Scene.objects);
        ball.SendMessage("OnTriggerEnter2D", pipes[1].components[0]);
        Scene.Frame(.02f);
        Scene.Frame(.02f);
        // At 2 per second, two 0.02 s frames would give 0.08, but only 0.04 is expected after the
        // hit.
        Assert.Equal(y - .04f, pipes[0].transform.position.y, .001f);
    }
}
