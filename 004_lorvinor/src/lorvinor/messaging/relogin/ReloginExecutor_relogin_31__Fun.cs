namespace lorvinor.messaging.relogin
{
	/// <summary>
	/// The session refresh has ended: a new session is a relogin that succeeded, anything else
	/// (an error or a refresh that threw) one that failed.
	/// </summary>
	public class ReloginExecutor_relogin_31__Fun : global::haxe.lang.Function
	{
		public ReloginExecutor_relogin_31__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			return ( ( task.get_isSuccessed() && ( task.get_result().@value == global::lorvinor.authentication.services.data.SessionResult.SUCCESS ) ) ? (global::lorvinor.messaging.relogin.ReloginResult.succeeded) : (global::lorvinor.messaging.relogin.ReloginResult.failed) );
		}
		
		
	}
}
