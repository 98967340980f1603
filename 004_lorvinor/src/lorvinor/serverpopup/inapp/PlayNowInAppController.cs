namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Play now": the lobby seats the player at the best table it can afford of the game mode given.
	/// </summary>
	public class PlayNowInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public PlayNowInAppController()
		{
		}

		public override void runAction()
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.PLAY_NOW, new global::lorvinor.serverpopup.TableToPlay(this.getParam("gameMode", null), this.getNumberParam("minBuyIn")));
		}
	}
}
