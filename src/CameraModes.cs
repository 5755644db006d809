/*
 * Serializable enum of seven values; default value 0 is Controllable.
 */
using System;

[Serializable]
public enum CameraModes
{
    Controllable,
    Fixed,
    Freeview,
    Animated,
    Walking,
    ThirdPerson,
    Surface
}
