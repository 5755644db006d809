/*
 * Serializable enum of three lowercase values; default value 0 is idle.
 */
using System;

[Serializable]
public enum MouseState
{
    idle,
    busy,
    drag
}
