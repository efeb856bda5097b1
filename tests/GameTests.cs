/*
 * Xunit tests run Scene.Play with key strings, one character per frame. They check either the
 * returned tiger or the lines printed for each frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Sends Console output to a string writer before playing, so the lines that Scene.Play prints
    /// can be searched as text.
    /// </summary>
    static string Output(string keys)
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        Scene.Play(keys);
        return output.ToString();
    }

    [Fact]
    public void Plane()
    {
        Scene.Play(".");
        Assert.Equal((9, 9 + 9 + 30), (Object.scene.Count(o => o.GetComponent<JugController>() != null), Object.scene.Count));
    }

    [Fact]
    public void Runs() => Assert.Contains("d tiger -32.6", Output("..dd"));

    [Fact]
    public void JumpsFromTheGroundOnly() => Assert.InRange(Scene.Play("..w..w").rb.velocity, 9, 10);

    [Fact]
    public void Jugs() => Assert.Matches("tiger -33.0 .* life -1 hearts 0 .*$", Output(new string('d', 700)));

    [Fact]
    public void RingHits() => Assert.Equal(3, Scene.Play(new string('.', 524) + "w..........").life);

    [Fact]
    public void Animators()
    {
        Assert.Contains("[SpeedY, 1] life", Output("..d"));
        Assert.Contains("[jump, True]", Output("..w"));
    }
}
