/*
 * Last link of onStart. The built GatesController is stored in _gatesController and added as a
 * child before anything else starts. The three start calls that follow are not awaited, and the
 * method returns at once.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gates are built: the root controller keeps them; the Facebook SDK starts, the external
	/// resources start loading, and the login starts.
	/// </summary>
	public class RootController_onStart_33__Fun_2 : global::haxe.lang.Function
	{
		public RootController_onStart_33__Fun_2(global::lorvinor.controllers.RootController self, global::haxe.lang.Function connectFlow, global::haxe.lang.Function handleErrorOnInit) : base(1, 0)
		{
			this.self = self;
			this.connectFlow = connectFlow;
			this.handleErrorOnInit = handleErrorOnInit;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function connectFlow;
		
		public global::haxe.lang.Function handleErrorOnInit;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.GatesController> task = ((global::hxasync.Task<global::lorvinor.controllers.GatesController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// If the build failed, _gatesController is not assigned and none of the start
				// calls run.
				this.connectFlow.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// _gatesController is set and registered first, so any later call that reads it finds
			// the built instance.
			this.self._gatesController = task.get_result().@value;
			this.self.addController(this.self._gatesController);
			// These three calls only start in this order; none is awaited here.
			this.self._facebookSdk.initSdk();
			this.self.preloadExternalResources();
			this.self.tryStartLogin();
			return null;
		}
		
	}
}
