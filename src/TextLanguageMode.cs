/*
 * Serializable enum of two values; default value 0 is Primary.
 */
using System;

[Serializable]
public enum TextLanguageMode
{
    Primary,
    Secondary
}
