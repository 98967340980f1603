namespace lorvinor.messaging
{
	/// <summary>
	/// What dispose does once disconnected, whether or not the disconnect went well: the service is
	/// done, and the outcome goes to its end.
	/// </summary>
	public class MessagingServiceBase_disposeAsync_366__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_disposeAsync_366__Fun(global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function disposeDone) : base(1, 0)
		{
			this._gthis = _gthis;
			this.disposeDone = disposeDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this._gthis.logDebug("Disposed", default(global::haxe.lang.Null<int>), null);
			this.disposeDone.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function disposeDone;
		
	}
}
