/*
 * Runs when a Facebook login in FbAuthService fails. It detaches the login listeners and completes
 * the pending login with ERROR and the received value as text.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Hands the message of a failed login on as ERROR.
	/// </summary>
	public class FbAuthService_login_45__Fun : global::haxe.lang.Function
	{
		public FbAuthService_login_45__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.FbAuthServiceResult> tcs, global::haxe.lang.Function[] listeners, global::lorvinor.authentication.services.FbAuthService _gthis) : base(1, 0)
		{
			this.tcs = tcs;
			this.listeners = listeners;
			this._gthis = _gthis;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object, or the float when the object slot is undefined.
			object argument = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			// The listeners are detached first, as in the success callback, before the login is
			// settled.
			this._gthis.removeListeners(this.listeners);
			// Runtime.toString turns the argument into a string whatever its type, and that string
			// becomes the ERROR message.
			this.tcs.trySetResult(global::lorvinor.authentication.services.data.FbAuthServiceResult.ERROR(global::haxe.lang.Runtime.toString(argument)));
			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.FbAuthServiceResult> tcs;

		public global::haxe.lang.Function[] listeners;

		public global::lorvinor.authentication.services.FbAuthService _gthis;

	}
}
