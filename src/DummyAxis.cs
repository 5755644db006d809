/*
 * Serializable enum of three values x, y, z numbered 0 to 2.
 */
using System;

[Serializable]
public enum DummyAxis
{
    x,
    y,
    z
}
