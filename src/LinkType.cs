/*
 * Serializable enum of two values; default value 0 is Scene3D.
 */
using System;

[Serializable]
public enum LinkType
{
    Scene3D,
    WebPage
}
