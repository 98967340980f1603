namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Open Social Center": the lobby opens the social center on the tab given (its index).
	/// </summary>
	public class OpenSocialCenterInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public OpenSocialCenterInAppController()
		{
		}

		public override void runAction()
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.OPEN_SOCIAL_CENTER, global::Std.parseInt(this.getParam("tab", "0")).toDynamic());
		}
	}
}
