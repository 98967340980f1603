namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Like out Facebook page": opens the game's Facebook page (the action's url) outside the
	/// game.
	/// </summary>
	public class OpenFacebookAppPageInAppController : global::lorvinor.serverpopup.inapp.OpenUrlInAppController
	{
		public OpenFacebookAppPageInAppController(global::lorvinor.controllers.openurl.IOpenUrlLogic openUrlLogic) : base(openUrlLogic)
		{
		}
	}
}
