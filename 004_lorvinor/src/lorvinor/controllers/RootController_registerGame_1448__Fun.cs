namespace lorvinor.controllers
{
	/// <summary>
	/// Gives the register controller the table's minimum buy-in and game mode and the buy-in the player
	/// chose, if any.
	/// </summary>
	public class RootController_registerGame_1448__Fun : global::haxe.lang.Function
	{
		public RootController_registerGame_1448__Fun(global::haxe.lang.Null<double> selectedBuyIn, double minBuyIn, string gameMode) : base(1, 0)
		{
			this.selectedBuyIn = selectedBuyIn;
			this.minBuyIn = minBuyIn;
			this.gameMode = gameMode;
		}
		
		
		public global::haxe.lang.Null<double> selectedBuyIn;
		
		public double minBuyIn;
		
		public string gameMode;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.controllers.RegisterGameController controller = ((global::lorvinor.controllers.RegisterGameController) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			controller.selectedBuyIn = this.selectedBuyIn;
			controller.minBuyIn = this.minBuyIn;
			controller.gameMode = this.gameMode;
			return null;
		}
		
	}
}
