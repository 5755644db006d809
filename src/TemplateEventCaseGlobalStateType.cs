/*
 * Serializable enum of eight values; default value 0 is None.
 */
using System;

[Serializable]
public enum TemplateEventCaseGlobalStateType
{
    None,
    Texts,
    Panning,
    Rotating,
    TemplateManager,
    ProjectId,
    ButtonState,
    Language
}
