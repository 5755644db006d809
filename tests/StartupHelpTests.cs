/*
 * Tests for the startup help overlay and its image positioner. While the help is shown it hides
 * the global text and window flags, picks the centre image that fits the orientation and places
 * hints around the toolbar. A touch, a mouse press or its time limit starts a fade, and after the
 * fade only the flags that were visible before are restored. The positioner scales a texture to
 * fit a box given as fractions of the screen, keeping its aspect, and then places it by a
 * normalised position and pivot.
 */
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
        // Both the help object and its quit hint are on layer 8.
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

        // A touch starts a fade that is still running after 0.4 s and has removed the help by 0.6
        // s.
        Engine.touch = true;
        App.Wait(0.4);
        Assert.True(help);
        App.Wait(0.2);
        Assert.False(help);
        Assert.True(kGlobals.textsVisible);
        Assert.True(kGlobals.windowsVisible);
    }

    [Fact]
    public void AfterMaxTimeItFadesAndRestoresOnlyTextsThatWereVisible()
    {
        App.Start();
        // Texts are hidden before the help starts. The help is still there at 2.5 s and gone by
        // 3.1 s, and afterwards only windowsVisible is turned back on.
        kGlobals.textsVisible = false;
        App.Wait(2.5);
        Assert.True(Scene.startupHelp);
        App.Wait(0.6);
        Assert.False(Scene.startupHelp);
        Assert.False(kGlobals.textsVisible);
        Assert.True(kGlobals.windowsVisible);
    }

    [Fact]
    public void MouseButtonStartsTheFade()
    {
        App.Start();
        App.Wait(0.1);
        Engine.mouseDown = true;
        App.Wait(0.6);
        Assert.False(Scene.startupHelp);
    }

    [Fact]
    public void PortraitShowsTheVerticalCentreImage()
    {
        App.Start();
        // A screen taller than it is wide counts as portrait.
        Screen.width = 480;
        Screen.height = 800;
        App.Wait(0.04);
        Assert.False(Image(Scene.startupHelp.centerHelp).enabled);
        Assert.True(Image(Scene.startupHelp.centerHelpVertical).enabled);
    }

    static StartupHelpGuiTexturePositioner Positioner(int textureWidth, int textureHeight, float maxWidth, float maxHeight)
    {
        var go = new GameObject("image");
        // The object is built inactive so the positioner runs its setup on activation with every
        // field already set.
        go.SetActive(false);
        go.AddComponent<GUITexture>().texture = new Texture2D(textureWidth, textureHeight);
        var positioner = go.AddComponent<StartupHelpGuiTexturePositioner>();
        // On a 1000x500 screen the position comes to (200, 150). Pivot (0, 1) puts the image's
        // left-top corner there, so its bottom is at 150 - height.
        positioner.positionN = new Vector2(0.2f, 0.3f);
        positioner.pivotN = new Vector2(0, 1);
        positioner.maxLandscapeN = new Vector2(maxWidth, maxHeight);
        positioner.maxPortainN = new Vector2(0.5f, 1);
        go.SetActive(true);
        return positioner;
    }

    [Theory]
    [InlineData(200, 100, 1, 0.1f, 100, 50)]
    [InlineData(200, 100, 0.5f, 1, 500, 250)]
    [InlineData(100, 200, 1, 0.5f, 125, 250)]
    [InlineData(100, 200, 0.1f, 1, 100, 200)]
    public void TextureFitsItsBoxThenIsPlacedByPositionAndPivot(int textureWidth, int textureHeight, float maxWidth, float maxHeight, float width, float height)
    {
        // The box is 1000*maxWidth by 500*maxHeight. For 200x100 in 1000x50, height limits the
        // scale to 0.5, giving 100x50. For 100x200 in 1000x250, the scale is 1.25, giving 125x250.
        App.Start();
        Screen.width = 1000;
        Screen.height = 500;
        StartupHelpGuiTexturePositioner positioner = Positioner(textureWidth, textureHeight, maxWidth, maxHeight);
        AssertAt(new Rect(200, 150 - height, width, height), positioner.gameObject);
    }

    [Fact]
    public void UpdateRealTimeRefitsEachFrameAndTestBoxShowsTheBox()
    {
        var output = App.Start();
        Screen.width = 1000;
        Screen.height = 500;
        StartupHelpGuiTexturePositioner still = Positioner(200, 100, 1, 0.1f);
        StartupHelpGuiTexturePositioner live = Positioner(200, 100, 1, 0.1f);
        live.updateRealTime = live.testBoxShow = true;
        // The screen is turned to portrait after both positioners were set up.
        Screen.width = 500;
        Screen.height = 1000;
        App.Wait(0.02);
        // Without real-time updates the image keeps its landscape fit: 100x50 at y 150 - 50 = 100.
        AssertAt(new Rect(200, 100, 100, 50), still.gameObject);
        // The live one refits with maxPortainN: the box is 250x1000, so 200x100 scales by 1.25 to
        // 250x125. It sits at 0.2*500 = 100 and 0.3*1000 - 125 = 175.
        AssertAt(new Rect(100, 175, 250, 125), live.gameObject);
        // The test box is drawn with y counted from the top: 1000 - 300 = 700, with the full
        // 250x1000 portrait box.
        Assert.Contains("Box (x:100.00, y:700.00, width:250.00, height:1000.00) Test Rect: Portain", output.ToString());
    }
}
