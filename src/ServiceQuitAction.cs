/*
 * Serializable enum of four values; default value 0 is QuitImmediatelly.
 */
using System;

[Serializable]
public enum ServiceQuitAction
{
    QuitImmediatelly,
    QuitDialoge,
    QuitDialogeAndEvent,
    ExternalApplicationQuitEvent
}
