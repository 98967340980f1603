/*
 * Continuation of a profile load for one player, holding that player and the controller in _gthis.
 * It drops the answer unless the controller is still STARTED and _players[_index] is still this
 * player. It then passes a successful result's first parameter to onProfileLoaded as a
 * PlayerProfileDTO, or calls showError on the popup presenter.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The profile came: the card shows it, or its error when the server had none; an answer for a
	/// player no longer shown is dropped.
	/// </summary>
	public class LoadAndShowProfileController_loadSelectedPlayer_119__Fun : global::haxe.lang.Function
	{
		public LoadAndShowProfileController_loadSelectedPlayer_119__Fun(global::lorvinor.models.UserId player, global::lorvinor.profile.LoadAndShowProfileController _gthis) : base(1, 0)
		{
			this.player = player;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.UserId player;
		
		public global::lorvinor.profile.LoadAndShowProfileController _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Example: the user switches from player A to player B before A's answer arrives.
			// _players[_index] is then B, so A's result is ignored and never reaches B's card.
			if (( ( this._gthis.get_state() != global::sydenor.common.controllers.infra.ControllerBase.STARTED ) || ( this._gthis._players[this._gthis._index] != this.player ) ))
			{
				return null;
			}
			
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && ( task.get_result().@value.index == 0 ) ))
			{
				this._gthis.onProfileLoaded(this.player, ((global::lorvinor.data.dto.PlayerProfileDTO) (task.get_result().@value.@params[0]) ));
			}
			else
			{
				this._gthis._popupPresenter.showError();
			}
			
			return null;
		}
		
	}
}
