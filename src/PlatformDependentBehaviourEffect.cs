/*
 * Serializable enum of three lowercase values; default value 0 is enable.
 */
using System;

[Serializable]
public enum PlatformDependentBehaviourEffect
{
    enable,
    disable,
    destroy
}
