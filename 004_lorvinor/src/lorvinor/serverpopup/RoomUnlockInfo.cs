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
			this.roomId = roomId;
			this.leagueName = leagueName;
			this.showTableUnlockedPopup = showTableUnlockedPopup;
		}

		public double roomId;

		public string leagueName;

		public bool showTableUnlockedPopup;
	}
}
