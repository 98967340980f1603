namespace lorvinor.gametable.data
{
	/// <summary>
	/// Why the game table was left. The root controller switches on the index: 0 and 1 go back to
	/// the lobby, 2 connects to Facebook, 3 logs out, 4 opens the megabonus (with the table's
	/// minimum buy-in and game mode), 5 shows an achieved ring.
	/// </summary>
	public class GameResultType : haxe.lang.ParamEnum
	{
		public GameResultType(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static global::lorvinor.gametable.data.GameResultType Megabonus(double minBuyIn, string gameMode)
		{
			return new global::lorvinor.gametable.data.GameResultType(4, new object[]{minBuyIn, gameMode});
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.gametable.data.GameResultType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Leave", "BackToLobby", "FbConnect", "FbDisconnect", "Megabonus", "RingAchieved"};
		
		/// <summary>
		/// The player left the table.
		/// </summary>
		public static readonly global::lorvinor.gametable.data.GameResultType Leave = new global::lorvinor.gametable.data.GameResultType(0, null);
		
		/// <summary>
		/// The table sent the player back to the lobby (the game could not go on).
		/// </summary>
		public static readonly global::lorvinor.gametable.data.GameResultType BackToLobby = new global::lorvinor.gametable.data.GameResultType(1, null);
		
		public static readonly global::lorvinor.gametable.data.GameResultType FbConnect = new global::lorvinor.gametable.data.GameResultType(2, null);
		
		public static readonly global::lorvinor.gametable.data.GameResultType FbDisconnect = new global::lorvinor.gametable.data.GameResultType(3, null);
		
		public static readonly global::lorvinor.gametable.data.GameResultType RingAchieved = new global::lorvinor.gametable.data.GameResultType(5, null);
	}
}
