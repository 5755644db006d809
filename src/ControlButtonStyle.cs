/*
 * Serializable enum of eleven values, None (0) through Custom (10).
 */
using System;

[Serializable]
public enum ControlButtonStyle
{
    None,
    NarrAnim,
    Narration,
    Animation,
    QuizGame,
    OtherGame,
    Timeline,
    Walking,
    Globe,
    Related,
    Custom
}
