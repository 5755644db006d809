/*
 * Serializable enum of four values; default value 0 is None.
 */
using System;

[Serializable]
public enum SubmenuItemType
{
    None,
    Common,
    DoubleIcon,
    DoubleSizedIcon
}
