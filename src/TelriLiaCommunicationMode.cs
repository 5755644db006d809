/*
 * Three values; the default is ExternalService, while Off is last at 2.
 */
using System;

[Serializable]
public enum TelriLiaCommunicationMode
{
    ExternalService,
    InternalService,
    Off
}
