/*
 * Serializable enum of six values; default value 0 is Value.
 */
using System;

[Serializable]
public enum SenderType
{
    Value,
    ToolButton,
    PopupMenuItem,
    SubmenuItem,
    Setting,
    Anything
}
