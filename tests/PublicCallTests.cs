/*
 * Calls the app's public methods directly and checks what they store, load or move: use count and
 * rating, a licence date, a saved transform, camera placement and the moving switch. Values kept
 * across Restart are read by a new Host over the same folder.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PublicCallTests
{
    /// <summary>
    /// Compares each axis to three decimals, so small float errors do not fail the check.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    [Fact]
    public void UseCountAndRatingAreKeptAndReadAtStart()
    {
        var s = Session.Viewer();
        s.Host.App.SaveUserData(7, 1);
        var app = s.Restart().Host.App;
        Assert.Equal(1, app.rateStatus);
        Assert.Equal(7, app.GetUserCount());
    }

    [Fact]
    public void LicenceDateIsStoredAndGivenBackOrZero()
    {
        var s = Session.Viewer();
        // With no date stored LoadLICDate gives 0; after saving, it holds the current time as
        // DateTime binary.
        Assert.Equal(0, s.Host.App.LoadLICDate());
        s.Host.App.SaveCurrentDate();
        var saved = DateTime.FromBinary(s.Restart().Host.App.LoadLICDate());
        Assert.True((DateTime.Now - saved).Duration() < TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void SavedTransformGivesBackRotationAndCamera()
    {
        var s = Session.Viewer();
        var t = s.Host.App.mTransform;
        t.SetRotation(10, 20, 30);
        t.SetCameraZoom(2);
        string file = Path.Combine(s.Dir, "transform");
        using (var w = new StreamWriter(file)) t.SaveTransform(w);

        t.ResetAll();
        // ResetAll turns the model back to (0, 180, 0).
        Near(new Vector3(0, 180, 0), t.MoveObject.eulerAngles);
        using (var r = new StreamReader(file))
        {
            // The first line is skipped so LoadTransform starts reading where its data begins.
            r.ReadLine();
            t.LoadTransform(r);
        }
        Near(new Vector3(10, 20, 30), t.MoveObject.eulerAngles);
        Near(new Vector3(0, 0, -3), s.Camera);
    }

    [Fact]
    public void CameraCallsMoveTheCameraAndTheModel()
    {
        var s = Session.Viewer();
        var t = s.Host.App.mTransform;
        t.SetCameraPosition(1, 2, -6, 7);
        // A last argument of 7 leaves the camera off the given point and moves the model as well,
        // while 5 below puts the camera exactly there and the model at the origin.
        Near(new Vector3(0.55f, 2.22f, -6.15f), s.Camera);
        Near(new Vector3(-0.45f, 0.22f, 0.15f), t.MoveObject.position);

        t.ResetAll();
        t.SetCameraPosition(1, 2, -6, 5);
        Near(new Vector3(1, 2, -6), s.Camera);
        Near(Vector3.zero, t.MoveObject.position);

        t.SetCameraZoom(10);
        Near(new Vector3(1, 2, -2), s.Camera);
        t.SetCamera(new Vector3(1, 1, 0));
        // From (1, 2, -2), SetCamera with (1, 1, 0) adds 1 to x but 0.85 to y and keeps z.
        Near(new Vector3(2, 2.85f, -2), s.Camera);
        t.SetQuizCamera(new Vector3(-1, -1, -3));
        Near(new Vector3(1, 1.85f, -3), s.Camera);
    }

    [Fact]
    public void GesturesMoveNothingWhileMovingIsDisabled()
    {
        var s = Session.Viewer();
        string start = s.Point("Femur L");
        // With moving turned off, a drag and a pinch leave the femur's screen point and the camera
        // at z -5 unchanged.
        s.Host.App.mTransform.EnabledMoving = false;
        s.Run("drag 300 650 500 650", "pinch 600 650 680 650 500 650 780 650");
        Assert.Equal(start, s.Point("Femur L"));
        Near(new Vector3(0, 0, -5), s.Camera);
    }
}
