/*
 * Serializable enum of two values; default value 0 is strokeCreated.
 */
using System;

[Serializable]
public enum DrawToolDrawingEventType
{
    strokeCreated,
    allDeleted
}
