/*
 * A closure object that keeps the request, listener, attempt number and manager from the moment
 * the load began. When it is later invoked with the finished loader, it passes all four to
 * onLoaderCompleted.
 */
namespace lorvinor.servercommunication
{
	/// <summary>
	/// Runs when the loader is done, on the game thread, and hands the loader on to the manager.
	/// </summary>
	public class RequestManager_load_40__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The captured values are fixed here, when the load begins, and are not read again from
		/// the manager.
		/// </summary>
		public RequestManager_load_40__Fun(global::lorvinor.servercommunication.IRequestMessage request, global::lorvinor.servercommunication.PFResponseListener listener, int attempt, global::lorvinor.servercommunication.RequestManager _gthis) : base(1, 0)
		{
			this.request = request;
			this.listener = listener;
			this.attempt = attempt;
			this._gthis = _gthis;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The single argument arrives in __fn_dyn1; the float slot is used only when the
			// dynamic slot is undefined.
			global::lorvinor.servercommunication.urlloader.PFUrlLoader loader = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.servercommunication.urlloader.PFUrlLoader) (((object) (__fn_float1) )) )) : (((global::lorvinor.servercommunication.urlloader.PFUrlLoader) (__fn_dyn1) )) );
			this._gthis.onLoaderCompleted(loader, this.request, this.listener, this.attempt);
			return null;
		}


		public global::lorvinor.servercommunication.IRequestMessage request;

		public global::lorvinor.servercommunication.PFResponseListener listener;

		public int attempt;

		public global::lorvinor.servercommunication.RequestManager _gthis;

	}
}
