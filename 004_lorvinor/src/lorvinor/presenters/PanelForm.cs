namespace lorvinor.presenters
{
	/// <summary>
	/// The top panel's layout: the full lobby one (0), or the reduced one of the game table (1). The panel switches on the index.
	/// </summary>
	public class PanelForm : global::haxe.lang.Enum
	{
		public PanelForm(int index) : base(index)
		{
		}
		
		
		public static readonly global::lorvinor.presenters.PanelForm Lobby = new global::lorvinor.presenters.PanelForm(((int) (0) ));
		
		public static readonly global::lorvinor.presenters.PanelForm GameTable = new global::lorvinor.presenters.PanelForm(((int) (1) ));
		
		
		public override string getTag()
		{
			return global::lorvinor.presenters.PanelForm.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Lobby", "GameTable"};
	}
}
