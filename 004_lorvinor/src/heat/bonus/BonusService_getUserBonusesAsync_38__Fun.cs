namespace heat.bonus
{
	/// <summary>
	/// Runs when the user bonuses service has answered: the bonus list is the result; a failed request
	/// is the error.
	/// </summary>
	public class BonusService_getUserBonusesAsync_38__Fun : global::haxe.lang.Function
	{
		public BonusService_getUserBonusesAsync_38__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			if (( result.index != 0 ))
			{
				throw global::haxe.lang.HaxeException.wrap(result);
			}
			
			return ((global::heat.bonus.serverintegration.data.response.UserBonusesDto) (result.@params[0]) ).result;
		}
		
		
	}
}
