/*
 * Serializable enum of two values; default value 0 is Normal.
 */
using System;

[Serializable]
public enum Text3DShaderType
{
    Normal,
    Shadowed
}
