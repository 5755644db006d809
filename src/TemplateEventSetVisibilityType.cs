/*
 * Serializable enum of four values; default value 0 is GameObject.
 */
using System;

[Serializable]
public enum TemplateEventSetVisibilityType
{
    GameObject,
    Renderer,
    Text2D,
    Text3D
}
