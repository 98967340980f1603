/*
 * Runs when the player cancels a Facebook login. It detaches the login listeners and completes the
 * pending login with CANCELED.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Ends the login as CANCELED when the player cancelled it.
	/// </summary>
	public class FbAuthService_login_46__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// base(0, 0) marks a function with no arguments, which is why the call goes through
		/// __hx_invoke0_o.
		/// </summary>
		public FbAuthService_login_46__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.FbAuthServiceResult> tcs, global::haxe.lang.Function[] listeners, global::lorvinor.authentication.services.FbAuthService _gthis) : base(0, 0)
		{
			this.tcs = tcs;
			this.listeners = listeners;
			this._gthis = _gthis;
		}


		public override object __hx_invoke0_o()
		{
			// The listeners are detached before the result is set, in the same order as the other
			// login callbacks.
			this._gthis.removeListeners(this.listeners);
			this.tcs.trySetResult(global::lorvinor.authentication.services.data.FbAuthServiceResult.CANCELED);
			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.FbAuthServiceResult> tcs;

		public global::haxe.lang.Function[] listeners;

		public global::lorvinor.authentication.services.FbAuthService _gthis;

	}
}
