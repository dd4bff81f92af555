/*
 * Checks the box of more systems. Ticking loads a system's groups a few at a time behind a
 * progress bar, and unticking unloads them. Loading goes on after another box opens, and the
 * gender setting swaps the urogenital set. Settings slots save a view and load it back across a
 * restart.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SystemsTests
{
    /// <summary>
    /// Lists the child names of a system under Root, keeping only active ones unless all are asked
    /// for.
    /// </summary>
    static string[] Groups(Session s, string system, bool activeOnly = true) =>
        s.Host.Root.transform.Find(system).Cast<Transform>()
            .Where(t => !activeOnly || t.gameObject.activeSelf).Select(t => t.gameObject.name).ToArray();

    [Fact]
    public void TickingLoadsASystemOneGroupEveryTenFramesAndUntickingUnloadsIt()
    {
        var s = Session.Viewer();
        s.Run("press LayerBut");
        s.Click("#unCheckedIcon", 0);
        s.Run("frames 15");
        // One group loads every ten frames: after 15 frames two are loaded and the progress bar is
        // shown.
        Assert.Equal(new[] { "abdomen", "back" }, Groups(s, "Muscular"));
        Assert.Contains("gui Box '#texture' [50,415,1180,30]", s.Frame);

        s.Run("frames 80");
        Assert.Equal(new[] { "abdomen", "back", "head", "hip", "leg", "shoulder girdle", "upper limb", "neck", "thorax" }, Groups(s, "Muscular"));
        Assert.DoesNotContain("gui Box", s.Frame);
        s.Shows("Button", "#CheckedIcon");

        s.Click("#CheckedIcon");
        Assert.Empty(Groups(s, "Muscular"));
        // Unticking Muscular deactivates its nine groups but keeps them.
        Assert.Equal(9, Groups(s, "Muscular", false).Length);
        s.Click("#unCheckedIcon", 0);
        s.Run("frames 95");
        Assert.Equal(9, Groups(s, "Muscular").Length);

        // With Muscular ticked, the first unchecked icon is now Circulatory.
        s.Click("#unCheckedIcon", 0);
        s.Run("frames 55");
        Assert.Equal(new[] { "head & neck", "c. lower limb", "c. thorax", "c. upper limb", "heart" }, Groups(s, "Circulatory"));
        s.Click("#CheckedIcon", 1);
        // Unticking Circulatory removes its groups entirely, unlike Muscular.
        Assert.Empty(Groups(s, "Circulatory", false));
    }

    [Fact]
    public void ASystemTickedThenLeftForAnotherBoxFinishesLoadingThere()
    {
        var s = Session.Viewer();
        // Each Load opens the named box after five frames, and loading finishes while that box is
        // open.
        s.Load("Muscular System", "SettingBut");
        s.Load("Circulatory System", "SettingBut");
        s.Run("press SearchBut");
        s.Type("sem", "Femur L");
        s.Click("go to");
        s.Run("press ResetBut");
        s.Load("Digestive System", "SearchBut");
        Assert.True(s.Visible("Humerus L"));
        s.Load("Nervous System", "QuizBut");
        foreach (var system in new[] { "Muscular", "Circulatory", "Digestive", "Nervous" })
            Assert.NotEmpty(Groups(s, system));
        Assert.DoesNotContain("gui Box '#texture'", s.Frame);
        // No progress bar is left, and opening the quiz box during a load starts no quiz.
        Assert.DoesNotContain("Quiz 1/", s.Frame);
    }

    [Fact]
    public void GenderChoosesTheUrogenitalSetAndReloadsIt()
    {
        var s = Session.Viewer();
        s.Load("Urogenital System");
        Assert.Equal(new[] { "penis", "internal genitalia", "urinary" }, Groups(s, "Urogenital"));

        s.Run("press SettingBut");
        s.Shows("Label", "Female");
        s.Click("#unCheckedIcon");
        s.Run("frames 45");
        // Choosing Female reloads the set within 45 frames and clears mGender; this list includes
        // inactive groups.
        Assert.Equal(new[] { "vulva", "internal genitalia", "urinary", "breast" }, Groups(s, "Urogenital", false));
        Assert.False(s.Host.App.mGender);
    }

    [Fact]
    public void SaveAndLoadAViewAcrossARestart()
    {
        var s = Session.Viewer();
        s.Tap("Femur L");
        s.Run("press HideBut");
        s.Tap("Femur R");
        s.Run("press FadeBut");
        s.Load("Circulatory System");
        // Escape closes the layer box so the drag and pinch change the view that gets saved.
        s.Run("key escape", "frames 1", "drag 300 650 400 650", "pinch 600 650 680 650 500 650 780 650");
        string point = s.Point("Femur R");
        var camera = s.Camera;

        s.Run("press SettingBut");
        s.Click("empty0");
        s.Type("empty0", "legs");
        s.Click("Save");
        Assert.Equal("legs", File.ReadLines(Path.Combine(s.Dir, "index.dat")).First());
        // The slot name becomes the first line of index.dat, and the slot's file lists the loaded
        // systems.
        Assert.Contains("Circulatory", File.ReadAllLines(Path.Combine(s.Dir, "Slot0")));

        s = s.Restart();
        s.Open();
        s.Run("press SettingBut");
        s.Click("legs");
        s.Click("Load");
        s.Run("frames 55");
        Assert.Equal(5, Groups(s, "Circulatory").Length);
        Assert.False(s.Visible("Femur L"));
        // The faded, unselected femur comes back transparent at the same screen point, and the
        // camera's z is kept.
        Assert.Equal("Transparency", s.Material("Femur R"));
        Assert.Equal(point, s.Point("Femur R"));
        Assert.Equal(camera.z, s.Camera.z, 3);
    }

    [Fact]
    public void SaveOrLoadWithoutASlotOrOfAnEmptySlotChangesNothing()
    {
        var s = Session.Viewer();
        s.Tap("Femur L");
        s.Run("press HideBut", "press SettingBut");
        s.Click("Save");
        s.Click("Load");
        // Save and Load with no slot chosen write nothing; loading an empty slot leaves the hidden
        // femur hidden.
        Assert.False(File.Exists(Path.Combine(s.Dir, "index.dat")));
        s.Click("empty1");
        s.Click("Load");
        Assert.False(s.Visible("Femur L"));
        Assert.Empty(Directory.GetFiles(s.Dir, "Slot*"));
    }
}
