/*
 * Serializable enum of two values; default value 0 is Single.
 */
using System;

[Serializable]
public enum TemplateEventManagerAutoStartType
{
    Single,
    Progress
}
