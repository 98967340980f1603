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
			this.data = data;
			this.type = type;
			this.popup = popup;
		}

		public object data;

		public global::lorvinor.serverpopup.ServerPopupResultType type;

		public global::lorvinor.serverpopup.IServerPopup popup;
	}
}
