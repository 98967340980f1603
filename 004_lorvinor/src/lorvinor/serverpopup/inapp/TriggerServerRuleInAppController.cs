namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Claim Special Action": asks the server to run the special action the action names; the
	/// popup ends once the server answered, whatever the answer.
	/// </summary>
	public class TriggerServerRuleInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public TriggerServerRuleInAppController(global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService)
		{
			this._claimSpecialActionService = claimSpecialActionService;
		}

		public global::lorvinor.controllers.IClaimSpecialActionService _claimSpecialActionService;

		public override void runAction()
		{
			this.claimSpecialAction();
		}

		public virtual void claimSpecialAction()
		{
			this._claimSpecialActionService.claimSpecialAction(this.getParam("name", null), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onSpecialActionClaimed", 733473419), null, null);
		}

		public virtual void onSpecialActionClaimed(global::hxasync.Task<global::Unit> task)
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
