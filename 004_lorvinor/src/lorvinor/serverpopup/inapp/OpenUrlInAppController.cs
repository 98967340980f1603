/*
 * Opens the url in the action's "url" parameter through IOpenUrlLogic, skipping a missing or empty
 * value, and then always calls the base runAction.
 */
namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Open URL": opens the action's url outside the game.
	/// </summary>
	public class OpenUrlInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public OpenUrlInAppController(global::lorvinor.controllers.openurl.IOpenUrlLogic openUrlLogic)
		{
			this._openUrlLogic = openUrlLogic;
		}

		public global::lorvinor.controllers.openurl.IOpenUrlLogic _openUrlLogic;

		public override void runAction()
		{
			string url = this.getParam("url", null);
			if (url != null && url != "")
			{
				this._openUrlLogic.openUrl(url);
			}
			base.runAction();
		}
	}
}
