/*
 * Serializable enum of thirteen values, None (0) through Custom (12).
 */
using System;

[Serializable]
public enum ControlIconStyle
{
    None,
    Image,
    Info,
    Map,
    Table,
    Layer,
    Cut,
    DataFilter,
    Search,
    AddTask,
    GiveTask,
    VR,
    Custom
}
