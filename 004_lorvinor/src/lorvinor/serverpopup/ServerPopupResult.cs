namespace lorvinor.serverpopup
{
	/// <summary>
	/// The outcome of one server popup: its type picks the listeners, data is what they act on
	/// (a TableToPlay, a RoomUnlockInfo, a selected table, a social center tab...), popup is the
	/// popup it came from, when known.
	/// </summary>
	public class ServerPopupResult : global::haxe.lang.HxObject
	{
		public ServerPopupResult(global::haxe.lang.EmptyObject empty)
		{
		}

		public ServerPopupResult(object data, global::lorvinor.serverpopup.ServerPopupResultType type, global::lorvinor.serverpopup.IServerPopup popup)
		{
			global::lorvinor.serverpopup.ServerPopupResult.__hx_ctor_lorvinor_serverpopup_ServerPopupResult(this, data, type, popup);
		}


		public static void __hx_ctor_lorvinor_serverpopup_ServerPopupResult(global::lorvinor.serverpopup.ServerPopupResult __hx_this, object data, global::lorvinor.serverpopup.ServerPopupResultType type, global::lorvinor.serverpopup.IServerPopup popup)
		{
			__hx_this.data = data;
			__hx_this.type = type;
			__hx_this.popup = popup;
		}

		public object data;

		public global::lorvinor.serverpopup.ServerPopupResultType type;

		public global::lorvinor.serverpopup.IServerPopup popup;
	}
}
