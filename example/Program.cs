// Plays ten seconds of the game.
using System.Reflection;
using UnityEngine;

// Lays out the game for the mode given as first argument, then steps 600 frames of 1/60 s,
// printing pipe positions each second and reporting game over when a pipe first nears the ball at
// the origin.
var ball = Program.Lay(args.Length > 0 ? args[0] : "normal");
bool over = false;
for (int frame = 1; frame <= 600; frame++)
{
    Scene.Frame(1 / 60f);
    var line = $"{Time.time:0.00}s";
    // FindAll copies the list, so pipes leaving the scene mid-loop don't break the iteration.
    foreach (var p in Scene.objects.FindAll(o => o.tag == "Pipe"))
    {
        var d = p.transform.position;
        line += $" ({d.x:0.00}, {d.y:0.00})";
        if (d.y < -5)
            p.SendMessage("OnTriggerEnter2D", Program.floor);
        else if (!over && d.x * d.x + d.y * d.y < .25f)
        {
            over = true;
            ball.SendMessage("OnTriggerEnter2D", p.components[0]);
            System.Console.WriteLine($"{Time.time:0.00}s game over");
        }
    }
    if (frame % 60 == 0)
        System.Console.WriteLine(line);
}

partial class Program
{
    public static Collider2D floor = new() { gameObject = new GameObject { tag = "Destroy" } };

    public static GameObject Lay(string mode)
    {
        Scene.objects.Clear();
        Scene.routines.Clear();
        Time.time = 0;
        bool hard = mode == "hard";
        MonoBehaviour spawner = mode == "easy" ? new SPipeEasy() : hard ? new SPipeHard() : new SPipeNormal();
        // The collider must stay first, because the main loop and the tests pass components[0] as
        // the hitting collider.
        var pipe = new GameObject { tag = "Pipe", components = { new Collider2D(), hard ? new PipeControllHard { speed = 2 } : new PipeControllNormal { speed = 2 } } };
        pipe.transform.position.y = 6;
        // This must run before Instantiate, whose shallow copy then carries the pipe reference
        // into the clone.
        spawner.GetType().GetField("pipe", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(spawner, pipe);
        return Object.Instantiate(new GameObject { components = { spawner, hard ? new BallControllHard() : new BallControllNormal() } }, default, default);
    }
}
