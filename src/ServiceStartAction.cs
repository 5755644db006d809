/*
 * Serializable enum of two values; default value 0 is Start.
 */
using System;

[Serializable]
public enum ServiceStartAction
{
    Start,
    Wait
}
