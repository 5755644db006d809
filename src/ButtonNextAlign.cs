/*
 * Serializable enum of two values; default value 0 is Bottom.
 */
using System;

[Serializable]
public enum ButtonNextAlign
{
    Bottom,
    Side
}
