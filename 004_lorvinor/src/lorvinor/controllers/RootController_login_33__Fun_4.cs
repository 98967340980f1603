/*
 * Finishes login after deep linking. Unless the deep-link task failed, it picks exactly one
 * destination for the player and then completes loginCompletion. A throw from that completion goes
 * to onError. The branches are tried in order: a GameId in the auth data wins over the deep-link
 * game id, which wins over the table-instead-of-lobby test, and the lobby is the fallback.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player is in: a game the server kept the player in goes on; a link with a table opens it;
	/// some players go straight to a table; everyone else goes to the lobby. login ends.
	/// </summary>
	public class RootController_login_33__Fun_4 : global::haxe.lang.Function
	{
		public RootController_login_33__Fun_4(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// A failure here leaves loginCompletion unset, and no destination is opened.
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.data.dto.AuthInfoDTO authData = this.self._userDataProvider.get_userData().getAuthData();
			// A null or empty GameId falls through to the next branch.
			if ( ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(authData.GameId)) )
			{
				this.self.continueGame(authData.GameId);
			}
			else if ( ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this.self._deeplinkGameId)) )
			{
				// _deeplinkGameId is read from the root controller after proceedDeepLinking has
				// finished, because this step only runs once that task completes.
				this.self.startGame(this.self._deeplinkGameId);
			}
			else if (this.self._abTestProvider.isNavigateToTableInsteadOfLobby())
			{
				this.self.directToTable();
			}
			else
			{
				this.self.startLobby();
			}
			
			try
			{
				// loginCompletion is set after the chosen call returns, whichever branch ran; what
				// those calls return is not used here.
				this.loginCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
