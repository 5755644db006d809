/*
 * Three values; the default is Right, while Pending is last at 2.
 */
using System;

[Serializable]
public enum QuizRating
{
    Right,
    Wrong,
    Pending
}
