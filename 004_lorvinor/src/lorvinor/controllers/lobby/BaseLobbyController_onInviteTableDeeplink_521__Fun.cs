namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// joinTable bound to the invited game's id, for the popups' end to call with no argument.
	/// </summary>
	public class BaseLobbyController_onInviteTableDeeplink_521__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_onInviteTableDeeplink_521__Fun(global::haxe.lang.Function joinTableFunc_this, double _g) : base(0, 0)
		{
			this.joinTableFunc_this = joinTableFunc_this;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.joinTableFunc_this.__hx_invoke1_o(this._g, global::haxe.lang.Runtime.undefined);
			return null;
		}
		
		
		public global::haxe.lang.Function joinTableFunc_this;
		
		public double _g;
		
	}
}
