/*
 * Serializable enum of two values; default value 0 is Default.
 */
using System;

[Serializable]
public enum LoaderObjectType
{
    Default,
    Flat
}
