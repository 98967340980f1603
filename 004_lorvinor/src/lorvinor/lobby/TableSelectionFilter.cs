namespace lorvinor.lobby
{
	/// <summary>
	/// Which lobby tables a selection looks at: all of them, or those of one game mode.
	/// </summary>
	public class TableSelectionFilter : haxe.lang.ParamEnum
	{
		public TableSelectionFilter(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static global::lorvinor.lobby.TableSelectionFilter ByTableGameMode(string gameMode)
		{
			return new global::lorvinor.lobby.TableSelectionFilter(1, new object[]{gameMode});
		}
		
		
		public override string getTag()
		{
			return global::lorvinor.lobby.TableSelectionFilter.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"All", "ByTableGameMode"};
		
		public static readonly global::lorvinor.lobby.TableSelectionFilter All = new global::lorvinor.lobby.TableSelectionFilter(0, null);
	}
}
