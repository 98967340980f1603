/*
 * Defines the fixed set of outcomes a server popup flow reports through completeWith, as shared
 * singleton instances of an index-based enum. Each instance carries only its index, and getTag
 * turns that index back into a name through the __hx_constructs table, so the table and the
 * instances must stay in the same order.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// What a shown server popup ended with; the listeners registered on ServerPopupController are
	/// keyed by it.
	/// </summary>
	public class ServerPopupResultType : global::haxe.lang.Enum
	{
		public ServerPopupResultType(int index) : base(index)
		{
		}

		public override string getTag()
		{
			// Looks the name up by position: ERROR has index 1, so its tag is __hx_constructs[1],
			// "ERROR".
			return global::lorvinor.serverpopup.ServerPopupResultType.__hx_constructs[this.index];
		}

		/// <summary>
		/// Entry i must be the name of the instance built with index i below, so a new outcome
		/// means appending a name here and adding a field with the next index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"CLOSED", "ERROR", "PLAY_NOW", "JOIN_TABLE", "TABLE_SELECTED", "ROOM_UNLOCKED", "MADE_PURCHASE", "MEGA_BONUS", "OPEN_SOCIAL_CENTER", "OPEN_PLAYOFF_SCHEDULE"};

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType CLOSED = new global::lorvinor.serverpopup.ServerPopupResultType(0);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType ERROR = new global::lorvinor.serverpopup.ServerPopupResultType(1);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType PLAY_NOW = new global::lorvinor.serverpopup.ServerPopupResultType(2);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType JOIN_TABLE = new global::lorvinor.serverpopup.ServerPopupResultType(3);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType TABLE_SELECTED = new global::lorvinor.serverpopup.ServerPopupResultType(4);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType ROOM_UNLOCKED = new global::lorvinor.serverpopup.ServerPopupResultType(5);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType MADE_PURCHASE = new global::lorvinor.serverpopup.ServerPopupResultType(6);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType MEGA_BONUS = new global::lorvinor.serverpopup.ServerPopupResultType(7);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType OPEN_SOCIAL_CENTER = new global::lorvinor.serverpopup.ServerPopupResultType(8);

		public static readonly global::lorvinor.serverpopup.ServerPopupResultType OPEN_PLAYOFF_SCHEDULE = new global::lorvinor.serverpopup.ServerPopupResultType(9);
	}
}
