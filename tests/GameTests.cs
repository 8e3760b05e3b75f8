using System.Reflection;
using UnityEngine;
using Xunit;

public class GameTests
{
    GameObject[] pipes;

    public GameTests()
    {
        Scene.objects.Clear();
        Add(new BallControllNormal());
        Add(new BallControllHard());
        pipes = new[] { Add(new PipeControllNormal { speed = 2 }), Add(new PipeControllHard { speed = 2 }) };
    }

    static GameObject Add(Component c) => Object.Instantiate(new GameObject { components = { new Collider2D(), c } }, new Vector3 { y = 6, z = 2 }, default);

    [Fact]
    public void SpawnersDropAPipeEachInterval()
    {
        var pipe = new GameObject();
        pipe.transform.position = new Vector3 { x = 9, y = 6, z = 2 };
        foreach (var (s, interval) in new (MonoBehaviour, float)[] { (new SPipeEasy(), 1), (new SPipeNormal(), .9f), (new SPipeHard(), .8f) })
        {
            s.GetType().GetField("pipe", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(s, pipe);
            Scene.objects.Clear();
            Time.time = 0;
            Add(s);
            while (Scene.objects.Count < 4 && Time.time < 4)
                Scene.Frame(.001f);
            Assert.Equal(3 * interval, Time.time, 2);
            Assert.All(Scene.objects, p => Assert.True(p.transform.position is { x: >= -1.5f and <= 1.5f, y: 6, z: 2 }));
        }
    }

    [Fact]
    public void OnlyTheDestroyTagRemovesAPipe()
    {
        foreach (var p in pipes)
            foreach (var tag in new[] { "Ground", "Destroy" })
            {
                Assert.Contains(p, Scene.objects);
                p.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = new GameObject { tag = tag } });
            }
        Assert.Equal(2, Scene.objects.Count);
    }

    [Fact]
    public void PipesFallBySpeedTimesDeltaTimeUntilTheBallIsHit()
    {
        Scene.Frame(.5f);
        Scene.Frame(.25f);
        for (int i = 0; i < 2; i++)
            Scene.objects[i].SendMessage("OnTriggerEnter2D", pipes[i].components[0]);
        Assert.Equal(1f, BallControllNormal.instance.flag2 * BallControllHard.instance.flag3);
        Scene.Frame(.5f);
        Scene.Frame(.5f);
        Assert.All(pipes, p => Assert.Equal(3.5f, p.transform.position.y));
    }
}
