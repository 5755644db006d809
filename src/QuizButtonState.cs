/*
 * Serializable enum of six values; default value 0 is None.
 */
using System;

[Serializable]
public enum QuizButtonState
{
    None,
    Waiting,
    Correct,
    Wrong,
    Next,
    Evaluate
}
