namespace lorvinor.controllers
{
	/// <summary>
	/// The user is out of the hand: the action buttons' panel goes.
	/// </summary>
	public class GameTableActionBuilder_hideBottomPanelAction_484__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_hideBottomPanelAction_484__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.showBottomPanel(false, null);
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
