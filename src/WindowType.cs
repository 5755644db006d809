/*
 * Serializable enum of three values; default value 0 is Header.
 */
using System;

[Serializable]
public enum WindowType
{
    Header,
    HeaderAndFooter,
    Quiz
}
