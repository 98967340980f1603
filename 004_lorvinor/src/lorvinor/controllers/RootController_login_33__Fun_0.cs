/*
 * Second step of login: once the platform data is in, it sets up session tracking and asks the
 * controller factory for a LoginController. A failed or cancelled platform task goes to onErrorAll
 * before either happens. The redirector parameters, which may be null, go to the tracking service
 * here. They are also passed on, with the other captured values, to
 * RootController_login_33__Fun_1.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The platform data is in: the session's tracking values (its link, the redirector's and the
	/// install's campaign values) are set for the login request, and the login controller is built.
	/// </summary>
	public class RootController_login_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_login_33__Fun_0(global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.redirectorParams = redirectorParams;
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// Null when the redirector request did not succeed. Both the tracking service and the
		/// later steps receive it as it is.
		/// </summary>
		public global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// deepLink and installData are read from the platform data provider by name through
			// the Haxe runtime, not as typed members. deepLink is turned into a string and
			// installData is cast to a StringMap of objects, so a value of another type fails the
			// cast.
			this.self._sessionTrackingService.initialize(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.self._platformDataProvider, "deepLink", 1361386566, true)), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.getField(this.self._platformDataProvider, "installData", 1966571749, true)) ))) ), this.redirectorParams);
			// Progress reaches 0.5 only after tracking is initialised.
			this.self.setPreloaderLoginProgress(0.5);
			// The controller is built with the root's view context, drawn on the root scene and
			// tied to the root's stop token. createEx gets no extra arguments.
			global::hxasync.Task<global::lorvinor.authentication.controllers.LoginController> awaiter = this.self._controllerFactory.createEx<global::lorvinor.authentication.controllers.LoginController>(typeof(global::lorvinor.authentication.controllers.LoginController), null).withContext(this.self.viewContext).withCanvas(this.self._rootScene).buildAsync(this.self.get_stopToken()).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.authentication.controllers.LoginController>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_login_33__Fun_1(this.redirectorParams, this.self, this.onErrorAll, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_login_39__Fun_3(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
