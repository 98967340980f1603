namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Mega bonus": the lobby opens the megabonus.
	/// </summary>
	public class MegaBonusInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public MegaBonusInAppController()
		{
		}

		public override void runAction()
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.MEGA_BONUS, null);
		}
	}
}
