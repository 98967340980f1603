/*
 * First step of loadLobby after its opening task. Once that task succeeds, it awaits
 * onFeaturesAvailabilityReady and hands on to RootController_loadLobby_33__Fun_0. The reloaded
 * flag is only carried forward here, unread, until showLobby gets it two steps later. Every
 * failure in the chain goes to the same handleErrorOnLobbyLoading.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player's features are known: the megabonus starts or stops with its feature.
	/// </summary>
	public class RootController_loadLobby_33__Fun : global::haxe.lang.Function
	{
		public RootController_loadLobby_33__Fun(bool reloaded, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLobbyLoading) : base(1, 0)
		{
			this.reloaded = reloaded;
			this.self = self;
			this.handleErrorOnLobbyLoading = handleErrorOnLobbyLoading;
		}
		
		
		/// <summary>
		/// Passed through each step unchanged and read only when the lobby is shown.
		/// </summary>
		public bool reloaded;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLobbyLoading;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLobbyLoading.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::hxasync.Task<global::Unit> awaiter = this.self.onFeaturesAvailabilityReady().getAwaiter();
			// Each await gets its own catching continuation, here
			// RootController_loadLobby_39__Fun_0, given the same handler.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_loadLobby_33__Fun_0(this.reloaded, this.self, this.handleErrorOnLobbyLoading), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_loadLobby_39__Fun_0(this.handleErrorOnLobbyLoading), null, null);
			return null;
		}
		
	}
}
