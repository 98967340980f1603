namespace lorvinor.authentication.controllers.data
{
	/// <summary>
	/// The result of the login controller: the controller that ended, how it ended, and on an error
	/// its message and the communication error when a server call failed.
	/// </summary>
	public class LoginResult : global::haxe.lang.HxObject
	{
		public LoginResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoginResult(global::sydenor.common.controllers.infra.ControllerBase controller, global::lorvinor.authentication.controllers.data.LoginResultType type, string message, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			global::lorvinor.authentication.controllers.data.LoginResult.__hx_ctor_pf_authentication_controllers_data_LoginResult(this, controller, type, message, error);
		}
		
		
		public static void __hx_ctor_pf_authentication_controllers_data_LoginResult(global::lorvinor.authentication.controllers.data.LoginResult __hx_this, global::sydenor.common.controllers.infra.ControllerBase controller, global::lorvinor.authentication.controllers.data.LoginResultType type, string message, global::lorvinor.servercommunication.commerrors.PFCommError error)
		{
			__hx_this.controller = controller;
			__hx_this.type = type;
			__hx_this.message = message;
			__hx_this.error = error;
		}
		
		
		public global::sydenor.common.controllers.infra.ControllerBase controller;
		
		public global::lorvinor.authentication.controllers.data.LoginResultType type;
		
		public string message;
		
		public global::lorvinor.servercommunication.commerrors.PFCommError error;
		
	}
}
