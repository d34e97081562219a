/*
 * Delivers each message sent with SendMessage to every receiver added and not removed, in the order
 * they were added.
 */
using System.Collections.Generic;

namespace LanroRen
{
	public class hkMessagePump
	{
		public delegate object Callback(object sender, string message, object parm1, object parm2, object parm3);

		private static List<Callback> receivers = new List<Callback>();

		public static void AddReceiver(Callback receiver)
		{
			receivers.Add(receiver);
		}

		public static void RemoveReceiver(Callback receiver)
		{
			receivers.Remove(receiver);
		}

		public static void SendMessage(object sender, string message, object parm1, object parm2, object parm3)
		{
			foreach (Callback receiver in receivers.ToArray())
			{
				receiver(sender, message, parm1, parm2, parm3);
			}
		}
	}
}
