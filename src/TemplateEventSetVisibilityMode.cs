/*
 * Serializable enum of four values; default value 0 is Visible.
 */
using System;

[Serializable]
public enum TemplateEventSetVisibilityMode
{
    Visible,
    Hidden,
    Set,
    Reset
}
