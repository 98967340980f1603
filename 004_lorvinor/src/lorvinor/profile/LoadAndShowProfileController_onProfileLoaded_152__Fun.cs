/*
 * Last stage of showing a profile. It repeats the load step's staleness check: the controller must
 * be STARTED and _players[_index] must still be the captured player. It then copies the trophies
 * into the model when the result is usable, and always displays the model on the popup.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The player's playoff trophies came (none when the request failed): the card shows the
	/// model; an answer for a player no longer shown is dropped.
	/// </summary>
	public class LoadAndShowProfileController_onProfileLoaded_152__Fun : global::haxe.lang.Function
	{
		public LoadAndShowProfileController_onProfileLoaded_152__Fun(global::lorvinor.models.UserId player, global::lorvinor.profile.PlayerProfileModel model, global::lorvinor.profile.LoadAndShowProfileController _gthis) : base(1, 0)
		{
			this.player = player;
			this.model = model;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.models.UserId player;
		
		public global::lorvinor.profile.PlayerProfileModel model;
		
		public global::lorvinor.profile.LoadAndShowProfileController _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto> task = ((global::hxasync.Task<global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( ( this._gthis.get_state() != global::sydenor.common.controllers.infra.ControllerBase.STARTED ) || ( this._gthis._players[this._gthis._index] != this.player ) ))
			{
				return null;
			}
			
			// A faulted or cancelled task, or a null result, leaves model.trophies as it was, but
			// the card is still displayed with the rings and medals already set.
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && ( task.get_result().@value != null ) ))
			{
				this.model.trophies = task.get_result().@value.trophies;
			}
			
			this._gthis._popupPresenter.displayPlayer(this.model);
			return null;
		}
		
	}
}
