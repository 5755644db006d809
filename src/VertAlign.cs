/*
 * Four values; the default is Top, while None is last at 3.
 */
using System;

[Serializable]
public enum VertAlign
{
    Top,
    Center,
    Bottom,
    None
}
