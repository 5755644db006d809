/*
 * Serializable enum with one value, OnMouseUpAsButton, which is its default.
 */
using System;

[Serializable]
public enum GuiTextureEvent
{
    OnMouseUpAsButton
}
