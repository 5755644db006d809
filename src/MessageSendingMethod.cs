/*
 * Serializable enum of two values; default value 0 is Send.
 */
using System;

[Serializable]
public enum MessageSendingMethod
{
    Send,
    Broadcast
}
