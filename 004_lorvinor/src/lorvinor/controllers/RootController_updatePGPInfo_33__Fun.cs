namespace lorvinor.controllers
{
	/// <summary>
	/// The statistics are in: the friends are read again. When the server could not be reached, the
	/// reconnect popup says so.
	/// </summary>
	public class RootController_updatePGPInfo_33__Fun : global::haxe.lang.Function
	{
		public RootController_updatePGPInfo_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onFail) : base(1, 0)
		{
			this.self = self;
			this.onFail = onFail;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onFail;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// The server could not be reached: the reconnect popup tells it, as the lobby's load does.
				if (global::lorvinor.servercommunication.NetworkErrorHelper.isConnectionError(task.get_error() as global::lorvinor.servercommunication.commerrors.PFCommError))
				{
					this.self._eventDispatcher.dispatchEvent("SERVER_RECCONECT_ERROR_OCCURED", null);
					return null;
				}
				
				this.onFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::hxasync.Task<global::Unit> awaiter = this.self.updateSocialInfo(new global::haxe.lang.Null<bool>(false, true)).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_updatePGPInfo_33__Fun_0(this.onFail), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_updatePGPInfo_39__Fun_0(this.onFail), null, null);
			return null;
		}
		
	}
}
