/*
 * Serializable enum of three lowercase values; default value 0 is disabled.
 */
using System;

[Serializable]
public enum DragDropState
{
    disabled,
    enabled,
    hidden
}
