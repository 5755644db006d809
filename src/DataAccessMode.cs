/*
 * Serializable enum of three values; default value 0 is NoData.
 */
using System;

[Serializable]
public enum DataAccessMode
{
    NoData,
    Internal,
    External
}
