namespace lorvinor.controllers
{
	/// <summary>
	/// The start failed before the login (the configuration, the loading screen or the background could
	/// not be had): the error is logged and the reconnect popup offers to start again; an error that
	/// throws goes to handleErrorOnInit5.
	/// </summary>
	public class RootController_onStart_366__Fun_1 : global::haxe.lang.Function
	{
		public RootController_onStart_366__Fun_1(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnInit5) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnInit5 = handleErrorOnInit5;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnInit5;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				global::lorvinor.log.PFLog.e("[RootController] The start failed.", error, null);
				_ = this.self.showReconnectPopup(default(global::lorvinor.presenters.popup.SystemPopupData));
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.handleErrorOnInit5.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
