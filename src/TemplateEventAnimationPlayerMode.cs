/*
 * Serializable enum of three values; default value 0 is OnPlay.
 */
using System;

[Serializable]
public enum TemplateEventAnimationPlayerMode
{
    OnPlay,
    OnPause,
    OnEnd
}
