/*
 * Checks tap selection, group buttons, hide, fade and show, reset, gestures, exit and escape in
 * the viewer. Materials, visibility, model screen points and the camera are read from printed
 * frames. A selected model draws HighlightedMat, a faded one Transparency, a faded and selected
 * one TransSelectMat, and an unselected one its own material.
 */
using Xunit;

public class ViewingTests
{
    [Fact]
    public void TapSelectsDeselectsMovesAndHidesWithRightControl()
    {
        var s = Session.Viewer();
        s.Tap("Femur L");
        Assert.Equal("HighlightedMat", s.Material("Femur L"));
        foreach (var name in new[] { "Femur L", "lower limb", "Appendicular" })
            Assert.Contains($"gui Button '{name}'", s.Frame);

        s.Tap("Femur L");
        // A second tap deselects the model and gives back its own material.
        Assert.Equal("Mat Femur L", s.Material("Femur L"));

        s.Tap("Femur L");
        s.Tap("Femur R");
        Assert.Equal("Mat Femur L", s.Material("Femur L"));
        Assert.Equal("HighlightedMat", s.Material("Femur R"));

        // After RightControl a tap hides the tapped model and drops the previous selection.
        s.Run("key RightControl");
        s.Tap("Humerus L");
        Assert.False(s.Visible("Humerus L"));
        Assert.Equal("Mat Femur R", s.Material("Femur R"));
    }

    [Fact]
    public void GroupButtonsSelectTheParentAndGrandparent()
    {
        var s = Session.Viewer();
        s.Tap("Femur L");
        s.Run("press FadeBut");
        s.Tap("Femur L");
        s.Tap("Femur R");
        s.Click("lower limb");
        Assert.Equal("HighlightedMat", s.Material("Femur R"));
        // The group button selects every model of the femur's group, and the faded one stays
        // transparent.
        Assert.Equal("TransSelectMat", s.Material("Femur L"));
        Assert.Equal("Mat Humerus L", s.Material("Humerus L"));

        s.Run("press HideBut");
        Assert.False(s.Visible("Femur L") || s.Visible("Femur R"));

        s.Tap("Humerus L");
        s.Click("Appendicular");
        foreach (var bone in new[] { "Humerus L", "Humerus R", "Clavicle L", "Ilium L" })
            Assert.Equal("HighlightedMat", s.Material(bone));
        // Appendicular selects bones across the limbs but not the skull bone.
        Assert.Equal("Mat Frontal", s.Material("Frontal"));
    }

    [Fact]
    public void HideFadeAndShowTheSelection()
    {
        var s = Session.Viewer();
        s.Tap("Femur L");
        s.Run("press HideBut");
        Assert.False(s.Visible("Femur L"));
        s.Run("press ShowBut");
        Assert.Equal("HighlightedMat", s.Material("Femur L"));

        s.Run("press FadeBut");
        Assert.Equal("TransSelectMat", s.Material("Femur L"));
        s.Tap("Femur L");
        // Tapping a faded selected model deselects it and leaves it transparent, and Show clears
        // the fade.
        Assert.Equal("Transparency", s.Material("Femur L"));
        s.Tap("Femur L");
        Assert.Equal("TransSelectMat", s.Material("Femur L"));
        s.Run("press ShowBut");
        Assert.Equal("HighlightedMat", s.Material("Femur L"));
        s.Tap("Femur L");
        Assert.Equal("Mat Femur L", s.Material("Femur L"));
    }

    [Fact]
    public void HideFadeOrShowWithNothingSelectedChangesNothing()
    {
        var s = Session.Viewer();
        string frame = s.Run("frames 1");
        // Model lines come last in a frame, so the tail from the first model line must stay the
        // same after each button.
        string models = frame.Substring(frame.IndexOf("  model"));
        foreach (var button in new[] { "HideBut", "FadeBut", "ShowBut" })
            Assert.EndsWith(models, s.Run("press " + button));
    }

    [Fact]
    public void ResetRestoresMaterialsVisibilityRotationAndCamera()
    {
        var s = Session.Viewer();
        string start = s.Point("Femur L");
        s.Tap("Femur L");
        s.Run("press HideBut");
        s.Tap("Femur R");
        s.Run("press FadeBut", "drag 300 650 500 650", "pinch 600 650 680 650 500 650 780 650");

        s.Run("press ResetBut");
        Assert.Equal("Mat Femur L", s.Material("Femur L"));
        Assert.Equal("Mat Femur R", s.Material("Femur R"));
        // Reset brings back the materials, the femur's screen point and the default camera at z
        // -5.
        Assert.Equal(start, s.Point("Femur L"));
        Assert.Contains("camera (0.00, 0.00, -5.00)", s.Frame);
    }

    [Fact]
    public void GesturesRotateZoomAndPanWithoutSelecting()
    {
        var s = Session.Viewer();
        string start = s.Point("Femur L");
        // A drag that starts on the femur rotates the model and selects nothing.
        s.Run("drag " + start + " 900 136");
        Assert.NotEqual(start, s.Point("Femur L"));
        Assert.DoesNotContain("HighlightedMat", s.Frame);

        // The two points move apart from an 80-pixel gap to 280, so the camera zooms in.
        s.Run("pinch 600 650 680 650 500 650 780 650");
        Assert.True(s.Camera.z > -4);
        // The points keep their 80-pixel gap and shift right by 100, so the camera pans left and
        // keeps z at -5.
        s.Run("press ResetBut", "pinch 600 650 680 650 700 650 780 650");
        Assert.True(s.Camera.x < -0.05f);
        Assert.Equal(-5, s.Camera.z, 3);
    }

    [Fact]
    public void ExitGoesBackToTheMenuAndTheMenuOpensTheViewer()
    {
        var s = Session.Viewer();
        s.Run("pinch 600 650 680 650 500 650 780 650", "press ExitBut");
        Assert.Contains("buttons: StartBut\n", s.Frame);
        // Exit deactivates the ear and eye objects and resets the camera.
        Assert.False(s.Host.Root.transform.Find("ear").gameObject.activeSelf);
        Assert.False(s.Host.Root.transform.Find("eye").gameObject.activeSelf);
        Assert.Contains("camera (0.00, 0.00, -5.00)", s.Frame);

        Assert.Contains("ExitBut ResetBut", s.Open());
    }

    [Fact]
    public void EscapeClosesTheBoxUnlessASystemIsLoading()
    {
        var s = Session.Viewer();
        s.Run("press InfoBut", "key escape", "frames 1");
        Assert.DoesNotContain("gui Window", s.Frame);

        s.Run("press LayerBut", "frames 2");
        s.Click("#unCheckedIcon");
        s.Run("key escape", "frames 1");
        // While a ticked system is loading, escape leaves the layer window open.
        Assert.Contains("gui Window", s.Frame);
    }
}
