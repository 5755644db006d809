/*
 * Serializable enum of three values; default value 0 is OnReady.
 */
using System;

[Serializable]
public enum TemplateEventManagerAutoStartTiming
{
    OnReady,
    OnFadingIn,
    OnStart
}
