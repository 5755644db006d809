/*
 * Serializable enum of two values; default value 0 is PhysicalScreen.
 */
using System;

[Serializable]
public enum FixedAlignTo
{
    PhysicalScreen,
    VirtualScreen
}
