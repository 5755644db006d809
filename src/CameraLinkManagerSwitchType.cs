/*
 * Serializable enum of six values; default value 0 is Match.
 */
using System;

[Serializable]
public enum CameraLinkManagerSwitchType
{
    Match,
    LinearMatch,
    ReverseMatch,
    SolidColorFade,
    ViewFade,
    TextureFade
}
