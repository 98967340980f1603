/*
 * Continuation that gets the finished Task<Unit> of onStart's awaited step and runs the rest of
 * the start on the controller held in _gthis. A faulted or cancelled task hands its error to
 * errCallback and stops before any later step, so nothing below runs on failure. Otherwise the
 * steps run in order on the same controller state.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the long action is over, the rest of the start: the player's profile when asked for at
	/// start, the target list, the social messages (when the social center is on) and the players'
	/// social relations.
	/// </summary>
	public class GameTableController_onStart_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_onStart_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> result = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A cancelled task is treated like a faulted one: both report result.get_error() and
			// return early.
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::Unit value = result.get_result().@value;
			if (this._gthis._sessionDataProvider.showProfilePopupOnStart)
			{
				// The flag is cleared before the popup is shown, so a later run of this
				// continuation does not show the popup again.
				this._gthis._sessionDataProvider.showProfilePopupOnStart = false;
				this._gthis.showProfilePopup(this._gthis._userDataProvider.get_complexUserId(), global::lorvinor.profile.ProfilePopupTriggeredContext.Table, null);
			}

			this._gthis.addController(this._gthis._targetListController);
			if (this._gthis._socialCenterFeatureStateModel.get_isSocialCenterEnabled())
			{
				// Both handlers are attached before initializeSocial is called, and only when the
				// social center is enabled.
				this._gthis._socialService.socialMessageReceived.@add(new global::haxe.lang.Closure(this._gthis, "onSocialMessage", 162480379));
				this._gthis._socialCenterResourceMonitor.onAssetsLoadingFinished.@add(new global::haxe.lang.Closure(this._gthis, "onSocialCenterAssetsDownloaded", 923422603));
				this._gthis.initializeSocial();
			}

			// The players listener is registered whether or not the social center is enabled.
			this._gthis._eventDispatcher.addListener("GAME_TABLE_PLAYERS_RECEIVED", new global::haxe.lang.Closure(this._gthis, "onPlayersReceived", 127930068));
			return null;
		}
		
	}
}
