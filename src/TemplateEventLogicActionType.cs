/*
 * Serializable enum of six values; default value 0 is None.
 */
using System;

[Serializable]
public enum TemplateEventLogicActionType
{
    None,
    StartQueue,
    ExitLogic,
    StartLogicByIndex,
    StartSpecificQueue,
    StartLogicByReference
}
