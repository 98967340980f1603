namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Open Playoff Page": the lobby opens the playoff schedule.
	/// </summary>
	public class OpenPlayoffInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public OpenPlayoffInAppController()
		{
		}

		public override void runAction()
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.OPEN_PLAYOFF_SCHEDULE, null);
		}
	}
}
