using System;
using System.Collections.Generic;

/// <summary>
/// Passes app events on, as messages, to the objects registered for them.
/// </summary>
[Serializable]
public  class kEvents : UnityEngine.MonoBehaviour
{
 private  List<(UnityEngine.GameObject receiver, MessageSendingMethod method, bool requireReceiver)> receivers = new List<(UnityEngine.GameObject, MessageSendingMethod, bool)>();

	/// <summary>
	/// Send reaches the receiver's own scripts, Broadcast its children's too; requireReceiver logs
	/// a message that nothing there handles.
	/// </summary>
	public virtual void  AddToReceivers( UnityEngine.GameObject receiver, MessageSendingMethod method, bool requireReceiver )
	{
		this.receivers.Add((receiver, method, requireReceiver));
	}

	public virtual void  SendToReceivers( string message )
	{
		// Destroyed receivers are dropped.
		this.receivers.RemoveAll(r => !r.receiver);
		foreach(var r in this.receivers.ToArray())
		{
			UnityEngine.SendMessageOptions options = r.requireReceiver ? UnityEngine.SendMessageOptions.RequireReceiver : UnityEngine.SendMessageOptions.DontRequireReceiver;
			if(r.method == MessageSendingMethod.Broadcast)
				r.receiver.BroadcastMessage(message, options);
			else
				r.receiver.SendMessage(message, options);
		}
	}
}
