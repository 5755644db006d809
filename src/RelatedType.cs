/*
 * Serializable enum of six values; default value 0 is Scene.
 */
using System;

[Serializable]
public enum RelatedType
{
    Scene,
    Image,
    Video,
    Sound,
    Tool,
    Clip
}
