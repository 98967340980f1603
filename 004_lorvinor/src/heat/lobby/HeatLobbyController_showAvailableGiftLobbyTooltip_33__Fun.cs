namespace heat.lobby
{
	/// <summary>
	/// Runs when the gift tooltip has ended: it leaves the lobby. A tap on it opens the gifts;
	/// otherwise the online friends' notices go on, listening to the social data again.
	/// </summary>
	public class HeatLobbyController_showAvailableGiftLobbyTooltip_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showAvailableGiftLobbyTooltip_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult> task = ((global::hxasync.Task<global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			this.me.removeController(this.me._availableGiftLobbyTooltipController);
			this.me._availableGiftLobbyTooltipController = null;
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			if (( task.get_result().@value == global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult.OPEN_GIFTS ))
			{
				this.me.onGifts();
				return null;
			}
			
			this.me.ensureSubscribedOnceOnSocialDataUpdate();
			this.me.showNextOnlineFriendMessage();
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
	}
}
