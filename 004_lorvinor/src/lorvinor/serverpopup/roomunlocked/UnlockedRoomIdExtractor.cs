/*
 * Reads the room id that a server popup names in its roomId field and returns it as a nullable
 * number.
 */
namespace lorvinor.serverpopup.roomunlocked
{
	/// <summary>
	/// The room a popup unlocked, from its "roomId" field; none when the popup names no room.
	/// </summary>
	public class UnlockedRoomIdExtractor : global::haxe.lang.HxObject, global::lorvinor.serverpopup.roomunlocked.IUnlockedRoomIdExtractor, global::hxautofac.IInjectable
	{
		public UnlockedRoomIdExtractor(global::haxe.lang.EmptyObject empty)
		{
		}

		public UnlockedRoomIdExtractor()
		{
			global::lorvinor.serverpopup.roomunlocked.UnlockedRoomIdExtractor.__hx_ctor_lorvinor_serverpopup_roomunlocked_UnlockedRoomIdExtractor(this);
		}


		public static void __hx_ctor_lorvinor_serverpopup_roomunlocked_UnlockedRoomIdExtractor(global::lorvinor.serverpopup.roomunlocked.UnlockedRoomIdExtractor __hx_this)
		{
		}

		public virtual global::haxe.lang.Null<double> getUnlockedRoomId(global::lorvinor.serverpopup.IServerPopup serverPopup)
		{
			string roomId = serverPopup.getField("roomId", "");
			// A missing field falls back to the empty default. So an absent field and an empty one
			// both give no value instead of a parsed number.
			if (roomId == null || roomId == "")
			{
				return default(global::haxe.lang.Null<double>);
			}
			// Std.parseFloat reads the text, so "12" gives 12.0. Text that is not a number gives
			// NaN, which is still returned as a value.
			return new global::haxe.lang.Null<double>(global::Std.parseFloat(roomId), true);
		}
	}
}
