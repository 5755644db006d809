/*
 * Serializable enum of two values; default value 0 is Transforms.
 */
using System;

[Serializable]
public enum ColliderPlace
{
    Transforms,
    Renderers
}
