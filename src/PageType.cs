/*
 * Serializable enum of six values; default value 0 is Unknown.
 */
using System;

[Serializable]
public enum PageType
{
    Unknown,
    Help,
    Info,
    Related,
    Settings,
    Export
}
