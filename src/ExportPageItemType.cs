/*
 * Five values; the default is Button, while None is last at 4.
 */
using System;

[Serializable]
public enum ExportPageItemType
{
    Button,
    Text,
    Info,
    Quiz,
    None
}
