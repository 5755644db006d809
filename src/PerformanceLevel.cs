/*
 * Three values in rising order: Low 0, Medium 1, High 2.
 */
using System;

[Serializable]
public enum PerformanceLevel
{
    Low,
    Medium,
    High
}
