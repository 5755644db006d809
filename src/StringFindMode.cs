/*
 * Five values; the default is All, while None is 1.
 */
using System;

[Serializable]
public enum StringFindMode
{
    All,
    None,
    Begin,
    End,
    Both
}
