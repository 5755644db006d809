/*
 * Serializable enum of six values; default value 0 is None.
 */
using System;

[Serializable]
public enum TransitionType
{
    None,
    Switch,
    Match,
    LayerMaskChange,
    FadingMatch,
    TransformedFadingMatch
}
