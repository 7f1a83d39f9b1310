/*
 * Relays progress messages from a remoting host to local subscribers through one event.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace Brilator.KMS.Types
{
	/// <summary>
	/// 接收服务端进度通知并转发给客户端
	/// </summary>
	public class CallbackSink : MarshalByRefObject
	{
		public event OperationProgress2Message OnHostToClient;

		/// <summary>
		/// With OneWay the remote caller does not wait for this call to return.
		/// </summary>
		[OneWay]
		public void HandleToClient(uint total, uint done, string msgUp, string msgDown)
		{
			if (OnHostToClient != null)
			{
				OnHostToClient(total, done, msgUp, msgDown);
			}
		}
	}
}
