/*
 * Serializable enum of three values; default value 0 is Text.
 */
using System;

[Serializable]
public enum BaseObjectType
{
    Text,
    Image,
    Object
}
