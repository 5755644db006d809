/*
 * Serializable enum with one value, NarrationPhaseManager, which is its default.
 */
using System;

[Serializable]
public enum ConfigType
{
    NarrationPhaseManager
}
