namespace lorvinor.gametable
{
	/// <summary>
	/// Counts one more finished action; the handler runs when the last of them has finished.
	/// </summary>
	public class GameTableViewController_whenAll_1091__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_whenAll_1091__Fun(int actionsCount, global::haxe.lang.Function handler, int[] doneActionsNum) : base(0, 0)
		{
			this.actionsCount = actionsCount;
			this.handler = handler;
			this.doneActionsNum = doneActionsNum;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.doneActionsNum[0]++;
			if (( this.doneActionsNum[0] == this.actionsCount ))
			{
				this.handler.__hx_invoke0_o();
			}
			
			return null;
		}
		
		
		public int actionsCount;
		
		public global::haxe.lang.Function handler;
		
		public int[] doneActionsNum;
		
	}
}
