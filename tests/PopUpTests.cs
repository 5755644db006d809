/*
 * Tests for the popup that asks the user to rate the app and then offers further pages. Each test
 * starts a fresh app with App.Start, moves time forward in frames of 1/50 s with App.Wait, and
 * answers by putting a button label in Engine.click. Results are checked in the captured console
 * output and in PlayerPrefs. Keeping PlayerPrefs across App.Start acts as a later launch, so
 * stored answers, the index and dontShow carry over. Pops counts the "Will pop now" lines to tell
 * how many popups a run has shown.
 */
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

public class PopUpTests
{
    // A run that waits for the popup at 5 s and clicks the button with this label.
    static StringWriter Answer(string label, bool firstRun = false)
    {
        // Only a first run clears the saved prefs; otherwise the previous run's answers stay, so
        // this run shows the next popup in the cycle.
        StringWriter output = App.Start(keepPlayerPrefs: !firstRun);
        App.Wait(5);
        Engine.click = label;
        // 0.04 s is two frames, which is enough in these tests for the click to be handled and the
        // answer stored.
        App.Wait(0.04);
        return output;
    }

    /// <summary>
    /// Counts over the whole text written since this run's Start, so the result is the number of
    /// popups in that run.
    /// </summary>
    static int Pops(StringWriter output) => Regex.Matches(output.ToString(), "Will pop now").Count;

    [Fact]
    public void RatePopupAtThresholdStoresLaterAndNextRunResumesAtCompanionApp()
    {
        StringWriter output = App.Start();
        // 4.98 s is 249 frames and one more frame makes 250, so the popup appears exactly at the 5
        // s mark.
        App.Wait(4.98);
        Assert.Equal(0, Pops(output));
        App.Wait(0.02);
        Assert.Contains("Box (x:80.00, y:120.00, width:640.00, height:240.00) Enjoying the viewer?", output.ToString());
        Assert.Contains("Please take a moment to rate the app.", output.ToString());
        Assert.Contains("Later", output.ToString());

        Engine.click = "Later";
        App.Wait(0.04);
        Assert.Equal("later", PlayerPrefs.GetString("RateUs"));
        // Only the text after the last "drawn:" is checked, so the test looks at the latest frame,
        // where the popup box must be gone.
        string lastDrawn = output.ToString().Substring(output.ToString().LastIndexOf("drawn:"));
        Assert.DoesNotContain("Box", lastDrawn);
        // Ten more seconds in the same run still give one popup, so an answer ends popups for that
        // run.
        App.Wait(10);
        Assert.Equal(1, Pops(output));

        // Keeping the prefs acts as the next launch, and the popup moves on to its second text.
        output = App.Start(keepPlayerPrefs: true);
        App.Wait(5);
        Assert.Contains("Get the companion app", output.ToString());
    }

    [Fact]
    public void AnswersAreStoredAndAcceptOpensThePageUntilTheCycleEnds()
    {
        // Three runs answer the three popups in turn, and each answer is stored under its own key.
        Answer("No thanks", firstRun: true);
        Assert.Equal("cancel", PlayerPrefs.GetString("RateUs"));

        StringWriter output = Answer("Get the app");
        Assert.Contains("Application.OpenURL market://details?id=com.quanovex.YOUR_ANDROID_APP_ID", output.ToString());
        Assert.Equal("accept", PlayerPrefs.GetString("ShowGalvoDexApp"));

        output = Answer("Open library");
        Assert.Contains("Application.OpenURL http://library.example/3d", output.ToString());
        Assert.Equal("accept", PlayerPrefs.GetString("ShowGalvoDexMediaLibrary"));
        // After the last popup is answered, dontShow is set to mark the end of the cycle.
        Assert.True(PlayerPrefs.HasKey("dontShow"));

        output = App.Start(keepPlayerPrefs: true);
        // With dontShow kept, 20 s pass without any popup.
        App.Wait(20);
        Assert.Equal(0, Pops(output));
    }

    [Fact]
    public void StorePagesOpenTheMarketAddressForStringAndArrayIds()
    {
        StringWriter output = App.Start();
        var store = (PlayStore)Object.FindObjectOfType(typeof(PlayStore));
        store.OpenPlay("viewer");
        store.OpenPlay(new object[] { "viewer" });
        store.OpenStorePage("viewer");
        store.OpenStorePage(new object[] { "viewer" });
        // Both the string and the object-array forms of both methods build the same store address,
        // and the count of 4 shows that each call opened it once.
        Assert.Equal(4, Regex.Matches(output.ToString(), "Application.OpenURL market://details\\?id=com.quanovex.viewer\n").Count);
    }

    [Fact]
    public void MissingTextIsLoggedAndStopsFurtherPopupsButTheShownOneIsAnswered()
    {
        StringWriter output = App.Start();
        Scene.popUp.testMode = true;
        ((JObject)((JObject)kData.language.service)["standalone_android"]).Remove("rate_us_later");
        // Removing one text makes the popup log the missing entry as service/key. The shown popup
        // can still be answered, but no further popup follows.
        App.Wait(5);
        Assert.Contains("Language set fail:standalone_android/rate_us_later", output.ToString());
        Engine.click = "Rate now";
        App.Wait(0.04);
        Assert.Equal("accept", PlayerPrefs.GetString("RateUs"));
        Assert.Contains("OpenURL", output.ToString());
        App.Wait(10);
        Assert.Equal(1, Pops(output));
    }

    [Fact]
    public void VrDelaysThePopupBy30Seconds()
    {
        StringWriter output = App.Start();
        // While VR is active the 5 s popup is held back with a log line, and it appears within 30
        // s after VR is switched off.
        Scene.popUp.isVrActive = true;
        App.Wait(5);
        Assert.Contains("not popped becouse VR", output.ToString());
        Assert.Equal(0, Pops(output));
        Scene.popUp.isVrActive = false;
        App.Wait(30);
        Assert.Equal(1, Pops(output));
    }

    [Fact]
    public void TestModeIgnoresSavedProgress()
    {
        App.Start();
        // A saved index and dontShow block the popup on the next run, but test mode ignores them
        // and shows the first text again.
        PlayerPrefs.SetInt("index", 2);
        PlayerPrefs.SetString("dontShow", "dontShow");
        PlayerPrefs.Save();
        StringWriter output = App.Start(keepPlayerPrefs: true);
        App.Wait(5);
        Assert.Equal(0, Pops(output));

        output = App.Start(keepPlayerPrefs: true);
        Scene.popUp.testMode = true;
        App.Wait(5);
        Assert.Contains("Enjoying the viewer?", output.ToString());
    }

    [Fact]
    public void DeleteplayerPrefsClearsEverythingAndAllowsAnotherPopup()
    {
        StringWriter output = Answer("Later", firstRun: true);
        // Clearing the prefs while the run goes on lets the timer pop again, so by about 10 s the
        // same run has shown two popups.
        Scene.popUp.DeleteplayerPrefs();
        Assert.False(PlayerPrefs.HasKey("RateUs"));
        Assert.False(PlayerPrefs.HasKey("index"));
        App.Wait(5);
        Assert.Equal(2, Pops(output));
    }

    [Fact]
    public void WithoutStoreObjectTheAnswerIsDropped()
    {
        App.Start();
        // Once the store object is gone the answer is not stored, since answers are written
        // through that object.
        Object.DestroyImmediate(Object.FindObjectOfType(typeof(PlayStore)));
        App.Wait(5);
        Engine.click = "Later";
        App.Wait(0.04);
        Assert.False(PlayerPrefs.HasKey("RateUs"));
    }
}
