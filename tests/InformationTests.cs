/*
 * Checks the info box, the language box, the help box and the sound button through a Session. It
 * compares shown labels with entries of the app's description tables and reads played clips from
 * captured console output. A shared helper loads two more systems through the layer box and places
 * one blank model in each, so a muscle and an organ can be tapped next to the default skeleton.
 */
using UnityEngine;
using Xunit;

public class InformationTests
{
    static void LoadAMuscleAndAnOrgan(Session s)
    {
        // Load ends after 100 frames, so the system's groups exist before Place looks one up by
        // name.
        s.Load("Muscular System");
        s.Place("Muscular", "thorax", "Trapezius R", -1.5f, 2f);
        s.Load("Respiratory System");
        s.Place("Respiratory", "trachea & bronchi", "trachea", 1.5f, 2f);
    }

    [Fact]
    public void InfoBoxShowsTheEnglishDescriptionOfABoneAMuscleAndAnOrgan()
    {
        var s = Session.Viewer();
        s.Run("press InfoBut");
        // With nothing selected the box still opens and says that no information is available.
        s.Shows("Label", "information is not available!");

        s.Tap("Frontal");
        s.Shows("Label", "frontal");
        s.Shows("Label", new BoneData().details[41]);

        LoadAMuscleAndAnOrgan(s);
        // Load pressed LayerBut, which replaced the info box, so the info box is opened again
        // before tapping.
        s.Run("press InfoBut");
        s.Tap("Trapezius R");
        s.Shows("Label", "trapezius");
        s.Shows("Label", new MuscleData().details[158]);
        s.Tap("trachea");
        s.Shows("Label", "trachea");
        s.Shows("Label", new OrganData().details[0]);
    }

    [Fact]
    public void FontButtonsScaleTheTextAndKeepTheSize()
    {
        var s = Session.Viewer();
        s.Run("press InfoBut");
        s.Click("#increasefont");
        s.Click("#increasefont");
        s.Click("#decreasefont");
        // Two increases and one decrease must leave 1.2, and it must survive Restart, which builds
        // a new Session over the same folder; compared to four decimals.
        Assert.Equal(1.2f, s.Restart().Host.App.mFontZoom, 4);
    }

    [Fact]
    public void FrenchIsKeptAcrossARestartAndNamesABone()
    {
        var s = Session.Viewer();
        s.Run("press LangBut");
        s.Click("#unCheckedIcon", 0);
        // Ticking the first unchecked language stores 1 under LANGUAGE at once, before any
        // restart.
        Assert.Equal(1, PlayerPrefs.GetInt("LANGUAGE", 0));

        s = s.Restart();
        s.Open();
        s.Tap("Femur L");
        s.Shows("Button", "fémur");
        s.Run("press InfoBut");
        s.Shows("Label", new BoneDataFR().detailsFR[3]);
        // In French no sound button is drawn.
        Assert.DoesNotContain("SoundBut", s.Frame);
    }

    [Fact]
    public void SpanishAndGermanNameMusclesAndOrgansOrSayNothingIsKnown()
    {
        var s = Session.Viewer();
        LoadAMuscleAndAnOrgan(s);
        s.Place("Respiratory", "trachea & bronchi", "mystery organ", 3f, 2f);

        // Escape and one frame close the open box, so LangBut opens the language box fresh.
        s.Run("key escape", "frames 1", "press LangBut");
        s.Click("#unCheckedIcon", 1);
        s.Run("key escape", "frames 1");
        s.Tap("Trapezius R");
        s.Shows("Button", "trapecio");

        s.Run("press LangBut");
        s.Click("#unCheckedIcon", 2);
        s.Run("press InfoBut");
        s.Tap("trachea");
        s.Shows("Label", new OrganDataDE().detailsDE[0]);
        // The placed model has no entry in any table, so its button shows its own name and the
        // label falls back to the unavailable text.
        s.Tap("mystery organ");
        s.Shows("Button", "mystery organ");
        s.Shows("Label", "information is not available!");
    }

    [Fact]
    public void HelpShowsTheInterfaceTextsInTheChosenLanguage()
    {
        var s = Session.Viewer();
        s.Run("press HelpBut");
        s.Shows("Label", "Touch controls");
        s.Run("key escape", "frames 1", "press LangBut");
        s.Click("#unCheckedIcon", 2);
        s.Run("key escape", "frames 1", "press HelpBut");
        s.Shows("Label", "Touch-Steuerung");
        s.Shows("Label", "Vergrößern oder Verkleinern");
    }

    [Fact]
    public void SoundSaysTheSelectedName()
    {
        var s = Session.Viewer();
        s.Run("press SoundBut");
        // Console holds only the output of the last Run call, so each check sees the clip of that
        // one press; with nothing selected a generic prompt clip plays.
        Assert.Contains("AudioSource.Play Audio/select object", s.Console);
        s.Tap("Femur L");
        s.Run("press SoundBut");
        Assert.Contains("AudioSource.Play Audio/Bones/femur", s.Console);

        LoadAMuscleAndAnOrgan(s);
        s.Run("key escape", "frames 1");
        s.Tap("Trapezius R");
        s.Run("press SoundBut");
        Assert.Contains("AudioSource.Play Audio/Muscles/trapezius", s.Console);
        s.Tap("trachea");
        s.Run("press SoundBut");
        // Each kind plays from its own folder under Audio, named by the lower-case name.
        Assert.Contains("AudioSource.Play Audio/organs/trachea", s.Console);
    }
}
