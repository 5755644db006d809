/*
 * Serializable enum of three values; default value 0 is ToolBarExitButton.
 */
using System;

[Serializable]
public enum ApplicationQuitEvent
{
    ToolBarExitButton,
    EscapeKeyCode,
    QuitDialogWindowYes
}
