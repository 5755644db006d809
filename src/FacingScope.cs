/*
 * Serializable enum of two values; default value 0 is Global.
 */
using System;

[Serializable]
public enum FacingScope
{
    Global,
    ChildrenOnly
}
