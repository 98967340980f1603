namespace lorvinor.controllers
{
	/// <summary>
	/// Labels of players whose bet is below the new bet are dropped.
	/// </summary>
	public class GameTableActionBuilder_dropLabelsAction_529__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_dropLabelsAction_529__Fun(double betAmount, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.betAmount = betAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.dropPlayerActionLabels(this.betAmount);
			return null;
		}
		
		
		public double betAmount;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
