/*
 * Drives the search box and the quiz box. Search lists structures matching the typed text, marks
 * each with a letter for its system and, on go to, either shows the structure in place or loads
 * its system first. The quiz hides all but the chosen region, asks names one at a time, colours
 * answers and scores at the end.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SearchQuizTests
{
    [Fact]
    public void SearchListsMatchesFromThreeLettersAndGoesToABone()
    {
        var s = Session.Viewer();
        s.Run("press SearchBut");
        // The field opens holding sem, already enough to list matches.
        s.Shows("TextField", "sem");
        s.Shows("Label", "Semispinalis capitis L");
        s.Shows("Label", "M.");

        s.Type("sem", "fe");
        // Two letters list nothing, so no go to button is drawn.
        Assert.DoesNotContain("go to", s.Frame);

        s.Type("fe", "Femur L");
        s.Shows("Label", "S.");
        s.Click("go to");
        // Takes every model line of the frame and cuts the eight characters of the model prefix to
        // get the name; only the femur may remain drawn.
        Assert.Equal(new[] { "Femur L" }, s.Frame.Split('\n').Where(l => l.StartsWith("  model")).Select(l => l.Split(" | ")[0].Substring(8)));
        foreach (var name in new[] { "Femur L", "lower limb", "Appendicular" })
            s.Shows("Button", name);
        Assert.Contains("camera (1.00, -1.95, -4.00)", s.Frame);
    }

    [Fact]
    public void SearchLoadsTheSystemOfAStructureOrShowsItAmongItsSystem()
    {
        var s = Session.Viewer();
        s.Run("press SearchBut");
        s.Type("sem", "femoral artery");
        s.Shows("Label", "C.");
        s.Click("go to");
        s.Run("frames 10");
        // The artery's system is not loaded, so a progress bar is drawn while it loads and five
        // groups exist after 50 more frames.
        Assert.Contains("gui Box '#texture' [50,405,1180,30]", s.Frame);
        s.Run("frames 50");
        Assert.Equal(5, s.Host.Root.transform.Find("Circulatory").Cast<Transform>().Count());

        s.Load("Muscular System");
        s.Place("Muscular", "thorax", "Trapezius R", -1.5f, 2f);
        s.Place("Muscular", "back", "Latissimus dorsi R", -2.5f, 1f);
        s.Run("press SearchBut");
        s.Type("femoral artery", "Trapezius R");
        s.Click("go to");
        // Among the loaded muscles only the target's group stays shown, while the skeleton
        // remains.
        Assert.True(s.Visible("Trapezius R") && s.Visible("Femur L"));
        Assert.False(s.Visible("Latissimus dorsi R"));
        foreach (var name in new[] { "Trapezius R", "thorax", "Muscular" })
            s.Shows("Button", name);
    }

    /// <summary>
    /// Escape and one frame close whatever box is open; a positive scroll drags the region list
    /// down before the region is clicked.
    /// </summary>
    static void StartQuiz(Session s, string system, string region, int scroll = 0)
    {
        s.Run("key escape", "frames 1", "press QuizBut");
        s.Click(system);
        if (scroll > 0) s.Run($"drag 640 100 640 {100 + scroll}");
        s.Click(region);
        s.Click("START");
    }

    [Fact]
    public void SkeletalQuizMarksRightAndWrongAnswersAndScores()
    {
        var s = Session.Viewer();
        s.Run("press QuizBut");
        s.Click("START");
        // START with nothing chosen starts no quiz, and neither does a choice followed by a click
        // on another system, even after 100 frames.
        Assert.DoesNotContain("Quiz 1/", s.Frame);
        s.Click("Skeletal");
        s.Run("drag 640 100 640 200");
        s.Click("pelvis & lower limb");
        s.Click("Nervous");
        s.Click("START");
        s.Run("frames 100");
        Assert.DoesNotContain("Quiz 1/", s.Frame);

        StartQuiz(s, "Skeletal", "pelvis & lower limb", 100);
        s.Shows("Box", "Quiz 1/25");
        s.Shows("Button", "Femur");
        Assert.False(s.Visible("Humerus L"));

        s.Tap("Femur L");
        s.Click("Done");
        s.Shows("Box", "Correct");
        // The right answer turns the asked name's button green.
        Assert.Contains("gui Button 'Femur' [280,0,1000,50] green", s.Frame);
        s.Tap("Femur R");
        s.Shows("Box", "Please press Next button to continue!");

        while (!s.Drawn("Button", "Ilium")) s.Click(s.Drawn("Button", "Next") ? "Next" : "Done");
        // The loop answered each earlier question with Done and no tap, so only the first one
        // counts as right.
        s.Tap("Femur L");
        s.Click("Done");
        s.Shows("Box", "Wrong");
        Assert.Equal("RedMat", s.Material("Femur L"));
        // A wrong answer paints the tapped model red and highlights the one that was asked for.
        Assert.Equal("HighlightedMat", s.Material("Ilium L"));

        while (!s.Drawn("Button", "Finish")) s.Click(s.Drawn("Button", "Next") ? "Next" : "Done");
        s.Click("Finish");
        s.Click("Finish");
        // One right out of 25 gives a red Fail line.
        s.Shows("Box", "<color=#ff0000ff>Fail </color>You scored 1 out of 25\n Press Leave button to leave quiz.");

        s.Click("Leave");
        Assert.False(s.Drawn("Button", "Leave"));
        Assert.True(s.Visible("Humerus L"));
        // Leaving shows the whole model again and brings back the viewer's buttons.
        Assert.Contains("buttons: ExitBut", s.Frame);
    }

    [Fact]
    public void MuscularQuizAsksTranslatedNamesOfTheRegion()
    {
        var s = Session.Viewer();
        s.Load("Muscular System");
        s.Place("Muscular", "thorax", "Diaphragm", 0f, 0.5f);
        s.Place("Muscular", "thorax", "Pectoralis minor L", 1f, 1.5f);
        s.Place("Muscular", "thorax", "Trapezius R", -1.5f, 2f);
        s.Place("Muscular", "back", "Latissimus dorsi R", -2.5f, 1f);
        s.Run("key escape", "frames 1", "press LangBut");
        s.Click("#unCheckedIcon", 2);

        StartQuiz(s, "Muscular", "thorax");
        s.Run("frames 95");
        s.Shows("Box", "Quiz 1/11");
        s.Shows("Button", "Zwerchfell");
        // Only thorax muscles stay shown, and the names are asked in German after the third
        // unchecked language was chosen.
        Assert.False(s.Visible("Trapezius R") || s.Visible("Latissimus dorsi R"));
        s.Tap("Diaphragm");
        s.Click("Done");
        s.Shows("Box", "Correct");
        while (!s.Drawn("Box", "Quiz 5/11")) s.Click(s.Drawn("Button", "Next") ? "Next" : "Done");
        s.Shows("Button", "kleiner Brustmuskel");

        s.Click("Leave");
        // A region further down the list needs a 400-pixel scroll and asks a different number of
        // questions.
        StartQuiz(s, "Muscular", "leg deep", 400);
        s.Run("frames 95");
        s.Shows("Box", "Quiz 1/18");
    }
}
