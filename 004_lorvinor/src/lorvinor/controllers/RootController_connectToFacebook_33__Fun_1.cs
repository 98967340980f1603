/*
 * Closes the Facebook connect flow after checkLoginResult has finished. It detaches and disposes
 * the login controller, returns to the lobby for any result type other than ERROR, and completes
 * loginCompletion. A fault or cancellation of the check goes to onAllError and skips all of these
 * steps, so the controller is then neither removed nor disposed.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The result was checked: the login controller goes and, unless the login failed (the reconnect
	/// popup then starts the game again), the lobby opens again for the player as he is now.
	/// </summary>
	public class RootController_connectToFacebook_33__Fun_1 : global::haxe.lang.Function
	{
		public RootController_connectToFacebook_33__Fun_1(global::lorvinor.authentication.controllers.LoginController loginController, global::lorvinor.authentication.controllers.data.LoginResult loginResult, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.loginController = loginController;
			this.loginResult = loginResult;
			this.self = self;
			this.onAllError = onAllError;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController loginController;
		
		/// <summary>
		/// Only its type is read, to choose whether backToLobby runs.
		/// </summary>
		public global::lorvinor.authentication.controllers.data.LoginResult loginResult;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal precedes Dispose, so the root controller never holds a disposed login
			// controller.
			this.self.removeController(this.loginController);
			this.loginController.Dispose();
			// For example, a result of type ERROR skips backToLobby, while any other type returns
			// to the lobby.
			if (( this.loginResult.type != global::lorvinor.authentication.controllers.data.LoginResultType.ERROR ))
			{
				this.self.backToLobby();
			}
			
			try
			{
				this.loginCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The exception is stored in Exceptions.exception and unwrapped from HaxeException
				// before onError gets it.
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
