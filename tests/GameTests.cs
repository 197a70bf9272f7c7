/*
 * Each test feeds the example program input lines, one per frame, and runs its entry point with
 * the console redirected. Output lines that start with Player are frame status lines, and all
 * other lines are events such as drawing, playing or quitting. Each test checks one scene
 * behaviour against those two lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

public class GameTests
{
    static (string[] events, string[] frames) Run(string input)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new string[0] });
        // A lookup gives an empty sequence for a missing key, so a run with no events still
        // returns an empty array.
        ILookup<bool, string> lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).ToLookup(l => l.StartsWith("Player"));
        return (lines[false].ToArray(), lines[true].ToArray());
    }

    [Fact]
    public void PlayerWalksAndTurns()
    {
        string[] frames = Run("W\n" + string.Concat(Enumerable.Repeat("D\n", 90)) + "W\nW S\n").frames;
        Assert.StartsWith("Player (0.0, 0.0, 1.0) turn 0.0,", frames[0]);
        // The final W S frame must leave the player where the single W left it, 1 unit along x
        // after the 90-degree turn.
        Assert.All(frames[^2..], f => Assert.StartsWith("Player (1.0, 0.0, 1.0) turn 90.0,", f));
    }

    [Fact]
    public void ExhibitsSpin()
    {
        Assert.Contains("turn 0.0, sphere 3.0, pi 3.0,", Run("\nA D\nW\n").frames[2]);
    }

    [Fact]
    public void ScreenPlaysFilmOnce()
    {
        (string[] events, string[] frames) = Run("\n\n\n");
        Assert.Equal(new[] { "Film plays" }, events);
        Assert.All(frames, frame => Assert.Contains("screen Film,", frame));
    }

    [Fact]
    public void RobotSpeaksOncePerVoiceKeyPress()
    {
        Assert.Equal(new[] { "Film plays", "ROBO plays Voice", "ROBO plays Voice" }, Run("V\nV\n\nV\n").events);
    }

    [Fact]
    public void EscapeTogglesPauseOncePerPress()
    {
        (string[] events, string[] frames) = Run("Escape\nEscape\n\nEscape\n\n");
        Assert.Equal(3, events.Count(e => e.StartsWith("GUI draws PauseTexture")));
        // The last word is CharacterMotor's state. The first Escape disables it, the second Escape
        // is still held and is no new press, and the press in the fourth frame enables it again.
        Assert.Equal(new[] { "False", "False", "False", "True", "True" }, frames.Select(f => f.Split(' ').Last()));
    }

    [Fact]
    public void ExitButtonQuitsOnlyWhenClickedWhilePaused()
    {
        (string[] events, string[] frames) = Run("click 760 570\nEscape\nclick 10 10\nclick 760 570\nW\n");
        Assert.Equal("Application quits", events.Last());
        // The quitting click still prints its frame, because the status line is written after
        // Frame; the loop then stops before W.
        Assert.Equal(4, frames.Length);
    }

    [Fact]
    public void PortraitShowsBiographyUntilEscape()
    {
        (string[] events, string[] frames) = Run("click Riman\n\nclick Chen\nEscape\n\n");
        Assert.Equal(new[] { "Film plays", "GUI draws RimanTex at (205, 103, 400, 400)", "GUI draws RimanTex at (205, 103, 400, 400)", "GUI draws ChenTex at (205, 103, 400, 400)" }, events);
        Assert.Equal(new[] { "False", "False", "False", "True", "True" }, frames.Select(f => f.Split(' ').Last()));
    }
}
