namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Join Table": the lobby seats the player at a table of the minimum buy-in and game mode given.
	/// </summary>
	public class JoinTableInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public JoinTableInAppController()
		{
		}

		public override void runAction()
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.JOIN_TABLE, new global::lorvinor.serverpopup.TableToPlay(this.getParam("gameMode", null), this.getNumberParam("minBuyIn")));
		}
	}
}
