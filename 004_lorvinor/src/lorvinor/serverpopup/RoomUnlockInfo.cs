namespace lorvinor.serverpopup
{
	/// <summary>
	/// A room that a popup unlocked, with the league it belongs to and whether the unlock is shown
	/// in a popup rather than by the lobby's own animation.
	/// </summary>
	public class RoomUnlockInfo : global::haxe.lang.HxObject
	{
		public RoomUnlockInfo(global::haxe.lang.EmptyObject empty)
		{
		}

		public RoomUnlockInfo(double roomId, string leagueName, bool showTableUnlockedPopup)
		{
			global::lorvinor.serverpopup.RoomUnlockInfo.__hx_ctor_lorvinor_serverpopup_RoomUnlockInfo(this, roomId, leagueName, showTableUnlockedPopup);
		}


		public static void __hx_ctor_lorvinor_serverpopup_RoomUnlockInfo(global::lorvinor.serverpopup.RoomUnlockInfo __hx_this, double roomId, string leagueName, bool showTableUnlockedPopup)
		{
			__hx_this.roomId = roomId;
			__hx_this.leagueName = leagueName;
			__hx_this.showTableUnlockedPopup = showTableUnlockedPopup;
		}

		public double roomId;

		public string leagueName;

		public bool showTableUnlockedPopup;
	}
}
