// The host's part: builds the scene a .unity file would hold. Roots are built inactive, their
// fields set as the scene file sets them, then activated in order, the k object first.
using System.Linq;
using UnityEngine;

/// <summary>
/// Build must run once before the first frame. The fields stay null until then, and the host
/// reaches quitScreen through them for its escape and choose commands.
/// </summary>
public static class Scene
{
    public static Camera camera;
    public static PopUpController popUp;
    public static StartupHelp startupHelp;
    public static PlatformDependentBehaviour platformSwitch;
    public static ParticleVegetation vegetation;
    public static QuitScreenCleaner quitScreen;

    public static void Build()
    {
        // This root is made first, so when the roots are activated at the end, k's Awake adds its
        // managers and sets k's static fields before any other root's scripts wake.
        GameObject app = Make("k");
        app.AddComponent<k>();

        GameObject cam = Make("Main Camera");
        camera = cam.AddComponent<Camera>();
        // Only layers 8 and 9 are seen: << binds tighter than |, so the mask is 256 | 512, that is
        // 768.
        camera.cullingMask = 1 << 8 | 1 << 9;
        // The inverse, cameraToWorldMatrix, translates by (0, 1, 10), so the camera sits at that
        // world point.
        camera.worldToCameraMatrix = new Matrix4x4(System.Numerics.Matrix4x4.CreateTranslation(0, -1, -10));
        cam.AddComponent<kCameraControl>();
        cam.AddComponent<pvSceneCameraHelper>();

        GameObject popUps = Make("PopUps");
        popUp = popUps.AddComponent<PopUpController>();
        popUp.secondsTreshold = 5;
        popUp.libraryURL = "http://library.example/3d";
        // PopupInterface must share this object with PopUpController, because a pressed dialog
        // button finds the controller through its own GetComponent.
        popUps.AddComponent<PopupInterface>();
        popUps.AddComponent<PlayStore>();

        GameObject help = Make("StartupHelp");
        startupHelp = help.AddComponent<StartupHelp>();
        // After the name come the texture width and height, pivot, position and largest size. For
        // example, centerHelp is 512 by 256, with pivot (0.5, 1), position (0.5, 0.8) and at most
        // 0.8 by 0.5.
        startupHelp.centerHelp = HelpImage(help, "centerHelp", 512, 256, 0.5f, 1, 0.5f, 0.8f, 0.8f, 0.5f);
        startupHelp.centerHelpVertical = HelpImage(help, "centerHelpVertical", 256, 512, 0.5f, 1, 0.5f, 0.8f, 0.9f, 0.5f);
        startupHelp.changeView = HelpImage(help, "changeView", 256, 64, 0, 0, 0.02f, 0.1f, 0.4f, 0.1f);
        startupHelp.quickMenu = HelpImage(help, "quickMenu", 256, 64, 1, 0, 0.9f, 0.1f, 0.4f, 0.1f);
        startupHelp.quit = HelpImage(help, "quit", 256, 64, 0, 0, 0.05f, 0.9f, 0.4f, 0.1f);
        // StartupHelp moves the quit image without refitting it, so its positioner refits each frame.
        startupHelp.quit.GetComponent<StartupHelpGuiTexturePositioner>().updateRealTime = true;
        // Placeholder for the fade clip: it only sets destroy at its end, as the real clip does.
        var fade = new AnimationClip();
        // The curve is stepped, so it gives 0 before 0.5 s of play and 1 from then on, and 0.5 s,
        // the last key's time, is also the clip's length.
        fade.SetCurve("", typeof(StartupHelp), "destroy", new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 1)));
        help.AddComponent<Animation>().clip = fade;

        GameObject quality = Make("QualitySwitch");
        platformSwitch = quality.AddComponent<PlatformDependentBehaviour>();
        platformSwitch.platforms = new[] { RuntimePlatform.Android, RuntimePlatform.IPhonePlayer };
        platformSwitch.qualityFilter = new[] { PlatformDependentBehaviourQuality.mediumAndHigh, PlatformDependentBehaviourQuality.mediumAndHigh };
        platformSwitch.effect = PlatformDependentBehaviourEffect.enable;
        // Image returns the object, so HighDetail is affected as a whole, while for QualityBadge
        // only its GUITexture is. Their x of 10 and 84 leave a 10-pixel gap between the two
        // 64-pixel images.
        platformSwitch.affectedGameObjects = new[] { Image(quality, "HighDetail", 10) };
        platformSwitch.affectedBehaviours = new Behaviour[] { Image(quality, "QualityBadge", 84).guiTexture };
        platformSwitch.isThisGameObjectAffected = false;

        GameObject ground = Make("Ground");
        ground.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = "ground", vertexCount = 8 };
        vegetation = Make("Grass", ground).AddComponent<ParticleVegetation>();

        GameObject exit = Make("QuitScreen");
        // With its camera disabled, this object's scripts get no OnPreCull call from the engine.
        exit.AddComponent<Camera>().enabled = false;
        quitScreen = exit.AddComponent<QuitScreenCleaner>();
        quitScreen.portraitQuit = Image(exit, "PortraitQuit", 0);
        quitScreen.landscapeQuit = Image(exit, "LandscapeQuit", 0);
        // The quit images are children and so were left active. Hiding them here, before
        // QuitScreen is activated, keeps that activation from waking or showing them.
        quitScreen.portraitQuit.SetActive(false);
        quitScreen.landscapeQuit.SetActive(false);

        // As each root turns active, its whole subtree gets Awake and then OnEnable, in this order
        // and with every field above already set.
        foreach (GameObject root in new[] { app, cam, popUps, help, quality, ground, exit }) root.SetActive(true);
    }

    static GameObject Make(string name, GameObject parent = null)
    {
        var go = new GameObject(name);
        // Roots start inactive so components added to them get no Awake until Build activates
        // them. Children stay active themselves and follow their root.
        if (parent) go.transform.parent = parent.transform;
        else go.SetActive(false);
        return go;
    }

    static GameObject Image(GameObject parent, string name, float x)
    {
        GameObject go = Make(name, parent);
        GUITexture image = go.AddComponent<GUITexture>();
        image.texture = new Texture2D(64, 64);
        image.pixelInset = new Rect(x, 10, 64, 64);
        return go;
    }

    // A blank help image, hidden until the help shows, fitted by its positioner.
    static GameObject HelpImage(GameObject parent, string name, int width, int height, float pivotX, float pivotY, float x, float y, float maxWidth, float maxHeight)
    {
        GameObject go = Make(name, parent);
        GUITexture image = go.AddComponent<GUITexture>();
        image.texture = new Texture2D(width, height);
        image.enabled = false;
        var positioner = go.AddComponent<StartupHelpGuiTexturePositioner>();
        positioner.pivotN = new Vector2(pivotX, pivotY);
        positioner.positionN = new Vector2(x, y);
        positioner.maxLandscapeN = positioner.maxPortainN = new Vector2(maxWidth, maxHeight);
        return go;
    }
}
