/*
 * Replaces the running scene with a quit screen, then exits. DoQuitScreen keeps the layout
 * matching the screen orientation, deactivates the active root objects, re-activates this object
 * and its direct children, destroys the other roots after 0.1 s and starts a countdown. Update
 * lowers timeout each frame and calls DoQuitScreenAction with "timeOut" at zero.
 * DoQuitScreenAction opens a URL for three action strings and quits in every case.
 */
using System;
using System.Linq;
using UnityEngine;

[Serializable]
public class QuitScreenCleaner : MonoBehaviour
{
    private bool countdown;

    /// <summary>
    /// Seconds of countdown; decremented in place, so a second run starts from what is left.
    /// </summary>
    public float timeout;

    private string ANDROID_PREFIX;

    private string IOS_PREFIX;

    private string IOS_POSTFIX;

    public string bundleIdentifier;

    public string iosIdentifier;

    public string moreAppAndroid;

    public string moreAppIos;

    public string library;

    public GameObject portraitQuit;

    public GameObject landscapeQuit;

    public QuitScreenCleaner()
    {
        timeout = 5f;
        ANDROID_PREFIX = "market://details?id=com.quanovex.";
        IOS_PREFIX = "https://itunes.apple.com/app/id";
        IOS_POSTFIX = string.Empty;
        bundleIdentifier = "elnono3dviewer";
        iosIdentifier = "id0000000000?mt=8";
        moreAppAndroid = "elnono3dviewer";
        moreAppIos = "id0000000000?mt=8";
        library = "http://www.galvodex.example/lexikon.php?cmd=getlist&let=7&active_menu=3d";
    }

    public virtual void DoQuitScreen()
    {
        GameObject[] items;
        // Only LandscapeLeft or LandscapeRight keep landscapeQuit; every other orientation keeps
        // portraitQuit.
        if ((Screen.orientation == ScreenOrientation.LandscapeLeft) || (Screen.orientation == ScreenOrientation.LandscapeRight)) {
            UnityEngine.Object.Destroy(portraitQuit, 0);
            StartCoroutine(k.screen.LockScreenOrientation());
        }
        else {
            UnityEngine.Object.Destroy(landscapeQuit, 0);
            StartCoroutine(k.screen.LockScreenOrientation());
        }
        // FindObjectsOfType returns only active objects, so inactive roots are left alone.
        Transform[] objs = (Transform[])FindObjectsOfType(typeof(Transform));
        items = new GameObject[]{};
        foreach (Transform current in objs) {
            if (!current.parent) {
                items = items.Append(current.gameObject).ToArray();
                current.gameObject.SetActive(false);
            }
        }
        // Needed because the loop above also deactivated this object if it is a root.
        gameObject.SetActive(true);
        camera.enabled = true;
        foreach (Transform transformItem in transform) {
            transformItem.gameObject.SetActive(true);
        }
        foreach (GameObject item in items) {
            if (item != gameObject) UnityEngine.Object.Destroy(item, 0.1f);
        }
        countdown = true;
    }

    public virtual void Update()
    {
        if (countdown) {
            timeout -= Time.deltaTime;
            // With timeout 5 at about 60 frames per second this fires after roughly 300 frames;
            // clearing countdown stops repeat calls.
            if (!(timeout > 0)) {
                countdown = false;
                DoQuitScreenAction("timeOut");
            }
        }
    }

    public virtual void DoQuitScreenAction(string action)
    {
        if (action == "rate_app") {
            Application.OpenURL(ANDROID_PREFIX + bundleIdentifier);
            Debug.Log(IOS_PREFIX + iosIdentifier + IOS_POSTFIX);
        }
        else if (action == "see_more") {
            Application.OpenURL(ANDROID_PREFIX + moreAppAndroid);
            Debug.Log(IOS_PREFIX + moreAppIos + IOS_POSTFIX);
        }
        else if (action == "visit_us") Application.OpenURL(library);
        // Reached for every action, so any unmatched string, including "timeOut", just quits.
        Debug.Log("I guess i die");
        Application.Quit();
    }
}
