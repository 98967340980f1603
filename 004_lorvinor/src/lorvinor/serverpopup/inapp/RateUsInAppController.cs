namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Rate us": opens the store page where the player rates the game.
	/// </summary>
	public class RateUsInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public RateUsInAppController(global::lorvinor.logic.rateapp.IRateAppLogic rateAppLogic)
		{
			this._rateAppLogic = rateAppLogic;
		}

		public global::lorvinor.logic.rateapp.IRateAppLogic _rateAppLogic;

		public override void runAction()
		{
			this._rateAppLogic.openRateUsPage();
			base.runAction();
		}
	}
}
