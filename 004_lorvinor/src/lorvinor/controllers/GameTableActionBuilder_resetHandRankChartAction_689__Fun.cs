namespace lorvinor.controllers
{
	/// <summary>
	/// No hand is selected in the hand rank chart.
	/// </summary>
	public class GameTableActionBuilder_resetHandRankChartAction_689__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_resetHandRankChartAction_689__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._handRankChart.unselectAll();
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
