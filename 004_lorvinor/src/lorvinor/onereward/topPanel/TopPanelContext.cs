namespace lorvinor.onereward.topPanel
{
	/// <summary>
	/// Where a top panel is shown: in the lobby, at the game table or over a popup.
	/// </summary>
	public class TopPanelContext : global::haxe.lang.Enum
	{
		public TopPanelContext(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.onereward.topPanel.TopPanelContext.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"LOBBY", "GAME_TABLE", "POPUP"};

		public static readonly global::lorvinor.onereward.topPanel.TopPanelContext LOBBY = new global::lorvinor.onereward.topPanel.TopPanelContext(0);

		public static readonly global::lorvinor.onereward.topPanel.TopPanelContext GAME_TABLE = new global::lorvinor.onereward.topPanel.TopPanelContext(1);

		public static readonly global::lorvinor.onereward.topPanel.TopPanelContext POPUP = new global::lorvinor.onereward.topPanel.TopPanelContext(2);
	}
}
