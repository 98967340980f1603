namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// The end of showInviteFriendsBonuses taking the finished task as its argument: it hands on to
	/// showNextBonus, which ends the returned task.
	/// </summary>
	public class BaseLobbyController_showInviteFriendsBonuses_151__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showInviteFriendsBonuses_151__Fun(global::haxe.lang.Function showNextBonus) : base(1, 0)
		{
			this.showNextBonus = showNextBonus;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return this.showNextBonus.__hx_invoke0_o();
		}
		
		
		public global::haxe.lang.Function showNextBonus;
		
	}
}
