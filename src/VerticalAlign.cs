/*
 * Four values; the default is Top, while None is last at 3.
 */
using System;

[Serializable]
public enum VerticalAlign
{
    Top,
    Center,
    Bottom,
    None
}
