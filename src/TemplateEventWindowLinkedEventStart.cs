/*
 * Serializable enum of two values; default value 0 is OnAny.
 */
using System;

[Serializable]
public enum TemplateEventWindowLinkedEventStart
{
    OnAny,
    OnUserAction
}
