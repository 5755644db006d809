/*
 * Tests for the quit screen. DoQuitScreen keeps only the exit layout that fits the current
 * orientation, removes the rest of the scene over the next frames, locks the orientation and quits
 * once after a countdown of about 5 s. DoQuitScreenAction opens the page for an action and then
 * quits at once.
 */
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class QuitScreenTests
{
    [Fact]
    public void EscapeKeepsOnlyTheExitScreenAndTheCountdownQuitsOnce()
    {
        StringWriter output = App.Start();
        QuitScreenCleaner cleaner = Scene.quitScreen;
        App.Wait(0.1);
        cleaner.DoQuitScreen();
        App.Wait(0.02);
        // A destroyed object converts to false, so this checks that the portrait layout was
        // removed on the default landscape screen.
        Assert.False(cleaner.portraitQuit);
        Assert.True(cleaner.landscapeQuit.activeInHierarchy);
        Assert.True(cleaner.camera.enabled);
        Assert.False(Scene.popUp.gameObject.activeInHierarchy);
        // The popup is deactivated first and destroyed a few frames later, along with the scene
        // camera.
        Assert.True(Scene.popUp);
        App.Wait(0.1);
        Assert.False(Scene.popUp);
        Assert.False(Scene.camera);

        // Making the screen taller afterwards leaves the orientation locked to landscape.
        Screen.width = 480;
        Screen.height = 800;
        Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);

        // 0.02 + 0.1 + 4.8 = 4.92 s after DoQuitScreen the app is still running, and 5.12 s after
        // it the app has quit. Single makes sure the quit happens only once.
        App.Wait(4.8);
        Assert.False(Engine.quit);
        App.Wait(0.2);
        Assert.True(Engine.quit);
        Assert.Single(Regex.Matches(output.ToString(), "I guess i die\nApplication.Quit"));
    }

    [Fact]
    public void InPortraitThePortraitLayoutStays()
    {
        App.Start();
        Screen.width = 480;
        Screen.height = 800;
        QuitScreenCleaner cleaner = Scene.quitScreen;
        cleaner.DoQuitScreen();
        App.Wait(0.02);
        Assert.False(cleaner.landscapeQuit);
        Assert.True(cleaner.portraitQuit.activeInHierarchy);
        Screen.width = 800;
        Screen.height = 480;
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
    }

    [Theory]
    [InlineData("rate_app", "Application.OpenURL market://details?id=com.quanovex.viewer\nhttps://itunes.apple.com/app/idviewerIos\n")]
    [InlineData("see_more", "Application.OpenURL market://details?id=com.quanovex.more\nhttps://itunes.apple.com/app/idmoreIos\n")]
    [InlineData("visit_us", "Application.OpenURL http://library.example/list\n")]
    [InlineData("timeOut", "")]
    public void ActionsOpenTheirPageThenQuit(string action, string opened)
    {
        StringWriter output = App.Start();
        QuitScreenCleaner cleaner = Scene.quitScreen;
        cleaner.bundleIdentifier = "viewer";
        cleaner.iosIdentifier = "viewerIos";
        cleaner.moreAppAndroid = "more";
        cleaner.moreAppIos = "moreIos";
        cleaner.library = "http://library.example/list";
        cleaner.DoQuitScreenAction(action);
        // Equal on the whole output proves that nothing else was printed. rate_app and see_more
        // print the Android address and then the iOS address on its own line, while timeOut opens
        // nothing.
        Assert.Equal(opened + "I guess i die\nApplication.Quit\n", output.ToString());
    }
}
