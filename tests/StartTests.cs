/*
 * Checks that start-up reads a slot-name file and a stored language before the menu, then draws
 * the viewer's buttons and boxes.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartWiresTheButtonsAndReadsSlotsAndLanguage()
    {
        // This first Session only supplies a fresh folder; slot names and language are written
        // before the second one starts.
        var dir = new Session().Dir;
        File.WriteAllLines(Path.Combine(dir, "index.dat"), new[] { "empty0", "my view" });
        PlayerPrefs.SetInt("LANGUAGE", 2);
        var s = new Session(dir);

        Assert.Contains("buttons: StartBut\n", s.Run("frames 1"));
        s.Open();
        Assert.Contains("buttons: ExitBut ResetBut ShowBut FadeBut HideBut HelpBut LangBut SearchBut", s.Frame);

        s.Run("press InfoBut");
        s.Shows("Label", "Please select an object first!");
        s.Run("press SettingBut");
        s.Shows("Label", "ajuste");
        s.Shows("Button", "my view");
    }
}
