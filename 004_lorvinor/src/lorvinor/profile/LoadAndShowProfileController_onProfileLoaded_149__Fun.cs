/*
 * Second stage of showing a profile. It reads the profile service's statistics into the shared
 * PlayerProfileModel, then starts the playoff trophies request and chains
 * LoadAndShowProfileController_onProfileLoaded_152__Fun to it with the same player, model and
 * controller. Unlike the other stages, it does not check whether the player is still shown; that
 * check happens in the trophies step.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The profile service's profile came: its statistics give the card's rings and medals (none
	/// when it failed); the player's playoff trophies are asked for next.
	/// </summary>
	public class LoadAndShowProfileController_onProfileLoaded_149__Fun : global::haxe.lang.Function
	{
		public LoadAndShowProfileController_onProfileLoaded_149__Fun(global::lorvinor.models.UserId player, global::lorvinor.profile.PlayerProfileModel model, global::lorvinor.profile.LoadAndShowProfileController _gthis) : base(1, 0)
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
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// statistics is null when the task faulted, was cancelled, or carried a non-zero
			// index; in that case the model's ring and medal fields are left as they were.
			global::lorvinor.authentication.communicators.data.ProfileStatistics statistics = ( (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && ( task.get_result().@value.index == 0 ) )) ? (((global::lorvinor.authentication.communicators.data.TelraniaProfileResponseDTO) (task.get_result().@value.@params[0]) ).data.statistics) : (null) );
			if (( statistics != null ))
			{
				this.model.achievedRingIds = statistics.achievedRingsIds;
				this.model.medals = statistics.medals;
			}
			
			// The trophies request is made even when the statistics failed, and it is given the
			// controller's stop token. The continuation itself uses the default token and
			// executor.
			this._gthis._playoffTrophiesService.getPlayoffTrophiesAsync(this.player.externalId, this._gthis.get_stopToken()).continueWith<object>(new global::lorvinor.profile.LoadAndShowProfileController_onProfileLoaded_152__Fun(this.player, this.model, this._gthis), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			return null;
		}
		
	}
}
