using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the host as a user would: commands in, printed frames out.
public class Session
{
    public readonly string Dir;
    public Host Host;
    public string Frame = "";
    public string Console = "";

    public Session(string dir = null)
    {
        // Each new session gets its own temp directory, so the saved files of one test cannot
        // reach another.
        Dir = dir ?? Path.Combine(Path.GetTempPath(), "anatomy-" + Guid.NewGuid().ToString("N"));
        Host = new Host(Dir);
    }

    /// <summary>
    /// A new host over the same directory, so slot, index and transform files survive. PlayerPrefs
    /// survive too.
    /// </summary>
    public Session Restart() => new Session(Dir);

    // A new session with the viewer opened from the menu.
    public static Session Viewer()
    {
        var s = new Session();
        s.Open();
        return s;
    }

    /// <summary>
    /// Only the last non-empty frame is kept, so commands that draw nothing leave Frame as it was.
    /// Console holds only this call's output.
    /// </summary>
    public string Run(params string[] lines)
    {
        var output = new StringWriter();
        var old = System.Console.Out;
        System.Console.SetOut(output);
        try
        {
            foreach (var line in lines)
            {
                string frame = Host.Run(line);
                if (frame != "") Frame = frame;
            }
        }
        finally
        {
            // Restored in finally, so a throwing command does not leave the console redirected for
            // later tests.
            System.Console.SetOut(old);
        }
        Console = output.ToString();
        return Frame;
    }

    public string Open() => Run("press StartBut");

    /// <summary>
    /// Each drawn model prints as "  model NAME | MATERIAL | X Y". No match means the model is not
    /// drawn.
    /// </summary>
    Match Model(string name) => Regex.Match(Frame, $"  model {Regex.Escape(name)} \\| (.*) \\| (-?\\d+) (-?\\d+)\n");

    public bool Visible(string name) => Model(name).Success;
    public string Material(string name) => Model(name).Groups[1].Value;
    public string Point(string name) => Model(name).Groups[2].Value + " " + Model(name).Groups[3].Value;
    public string Tap(string name) => Run("tap " + Point(name));

    // The rect of the n-th control of that kind showing that text (or "#texture").
    public float[] Rect(string kind, string text, int n = 0)
    {
        // Throws when fewer than n+1 controls match. X and Y can be negative for scrolled content.
        var m = Regex.Matches(Frame, $"gui {kind} '{Regex.Escape(text)}' \\[(-?\\d+),(-?\\d+),(\\d+),(\\d+)\\]")[n];
        return Enumerable.Range(1, 4).Select(i => float.Parse(m.Groups[i].Value)).ToArray();
    }

    // The middle of the part of the control that is on the screen.
    string Middle(float[] r) => $"{r[0] + r[2] / 2} {(r[1] + Math.Min(r[1] + r[3], Screen.height)) / 2}";

    public string Click(string text, int n = 0) => Run("click " + Middle(Rect("Button", text, n)));
    public string Type(string fieldText, string text) => Run($"type {Middle(Rect("TextField", fieldText))} {text}");

    // Ticks a system in the box of more systems and lets it load, in another box if one is named.
    public string Load(string label, string box = null)
    {
        Run("press LayerBut");
        // The label may be scrolled out of view, so the list is dragged one way and then back.
        if (!Drawn("Label", label)) Run("drag 640 100 640 200");
        if (!Drawn("Label", label)) Run("drag 640 200 640 100");
        float[] r = Rect("Label", label);
        // Clicks the tick box to the left of the label.
        Run($"click 82 {r[1] + 20}");
        // After 5 frames of loading, another box is opened, and the load has to finish there.
        if (box != null) Run("frames 5", "press " + box);
        return Run("frames 100");
    }

    // Places a blank model in a loaded group, as the system's art would hold it.
    public void Place(string system, string group, string name, float x, float y) =>
        Host.Model(Host.Root.transform.Find(system).Find(group), name, x, y, 0.4f, 0.4f);

    /// <summary>
    /// Newlines are matched in their escaped form, as the frame prints them.
    /// </summary>
    public bool Drawn(string kind, string text) => Frame.Contains($"gui {kind} '{text.Replace("\n", "\\n")}'");
    public void Shows(string kind, string text) => Assert.True(Drawn(kind, text), $"{kind} '{text}' not in\n{Frame}");
    public Vector3 Camera => UnityEngine.Camera.main.transform.position;
}
