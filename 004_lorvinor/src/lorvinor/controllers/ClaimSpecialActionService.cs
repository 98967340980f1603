namespace lorvinor.controllers
{
	/// <summary>
	/// Tells the poker server that the player did a special action (a megabonus collected, a
	/// mission step, a deep link, a seen tooltip...), optionally with parameters in the server's
	/// "name,value;name,value" form. The claim is fire-and-forget for the game: a failure is only
	/// logged, and the returned task always completes.
	/// </summary>
	public class ClaimSpecialActionService : global::haxe.lang.HxObject, global::lorvinor.controllers.IClaimSpecialActionService, global::hxautofac.IInjectable
	{
		public ClaimSpecialActionService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ClaimSpecialActionService(global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.controllers.ClaimSpecialActionService.__hx_ctor_pf_controllers_ClaimSpecialActionService(this, playerServerCommunicator, userDataProvider);
		}
		
		
		public static void __hx_ctor_pf_controllers_ClaimSpecialActionService(global::lorvinor.controllers.ClaimSpecialActionService __hx_this, global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._playerServerCommunicator = playerServerCommunicator;
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public virtual global::hxasync.Task<global::Unit> claimSpecialAction(string actionName, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this.claimSpecialActionWithParams(actionName, "", cancellationToken);
		}
		
		
		public virtual global::hxasync.Task<global::Unit> claimSpecialActionWithParams(string actionName, string parameters, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._playerServerCommunicator.postClaimSpecialAction(this._userDataProvider.userId, actionName, parameters, cancellationToken).continueWith<global::Unit>(new global::lorvinor.controllers.ClaimSpecialActionService_claimSpecialActionWithParams_47__Fun(actionName), null, null);
		}
		
		
	}
}
