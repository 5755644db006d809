/*
 * Serializable enum of two values; default value 0 is Json.
 */
using System;

[Serializable]
public enum DataType
{
    Json,
    XML
}
