/*
 * Continuation of updateUserStatistic, with the same checks as the balance continuation. A fault,
 * a cancellation or a non-zero result case throws; case 0 carries the profile that gets applied.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The player's profile is there: its statistics replace the kept ones; a failed read fails the update.
	/// </summary>
	public class UpdatePlayerStatisticsService_updateUserStatistic_30__Fun : global::haxe.lang.Function
	{
		public UpdatePlayerStatisticsService_updateUserStatistic_30__Fun(global::lorvinor.profile.UpdatePlayerStatisticsService _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.profile.UpdatePlayerStatisticsService _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Takes the finished task from __fn_dyn1, falling back to the boxed float argument
			// only when that one is undefined.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (task.get_isFaulted())
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			
			if (( task.get_isCancelled() || ( task.get_result().@value.index != 0 ) ))
			{
				// A cancelled task throws the string "cancelled"; otherwise the failure payload in
				// params[0] is thrown, wrapped as a HaxeException.
				throw global::haxe.lang.HaxeException.wrap(( (task.get_isCancelled()) ? ((object) ("cancelled")) : task.get_result().@value.@params[0] ));
			}
			
			this._gthis.apply(((global::lorvinor.data.dto.PlayerProfileDTO) (task.get_result().@value.@params[0]) ));
			return global::Unit.NOTHING;
		}
		
		
	}
}
