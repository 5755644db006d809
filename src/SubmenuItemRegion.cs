/*
 * Serializable enum of five values; default value 0 is None.
 */
using System;

[Serializable]
public enum SubmenuItemRegion
{
    None,
    Icon,
    Label,
    IconLeft,
    IconRight
}
