/*
 * Serializable enum of three values; default value 0 is Update.
 */
using System;

[Serializable]
public enum UpdateIn
{
    Update,
    LateUpdate,
    FixedUpdate
}
