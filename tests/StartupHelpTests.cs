using UnityEngine;
using Xunit;

public class StartupHelpTests
{
    static GUITexture Image(GameObject go) => go.guiTexture;

    // Rects compared to the hundredth of a pixel.
    static void AssertAt(Rect expected, GameObject go) => Assert.Equal(expected.ToString(), go.guiTexture.pixelInset.ToString());

    [Fact]
    public void ToolbarShowsHelpAroundItThenTouchFadesItAndRestoresTexts()
    {
        App.Start();
        StartupHelp help = Scene.startupHelp;
        Assert.Equal(8, help.gameObject.layer);
        Assert.Equal(8, help.quit.layer);

        App.Wait(0.04);
        Assert.False(kGlobals.textsVisible);
        Assert.False(kGlobals.windowsVisible);
        Assert.True(Image(help.centerHelp).enabled);
        Assert.False(Image(help.centerHelpVertical).enabled);
        // Change view just above the 64 px menu bar, quick menu left of its right button, quit
        // under the 48 px toolbar.
        AssertAt(new Rect(16, 69, 192, 48), help.changeView);
        AssertAt(new Rect(544, 64, 192, 48), help.quickMenu);
        AssertAt(new Rect(48, 384, 192, 48), help.quit);

        Engine.touch = true;
        App.Wait(0.4);
        Assert.True(help);
        App.Wait(0.2);
        Assert.False(help);
        Assert.True(kGlobals.textsVisible);
        Assert.True(kGlobals.windowsVisible);
    }
}
