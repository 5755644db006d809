/*
 * Serializable enum of three values; default value 0 is Play.
 */
using System;

[Serializable]
public enum TemplateEventAnimationsMode
{
    Play,
    Stop,
    Reset
}
