namespace lorvinor.serverpopup.preregister
{
	/// <summary>
	/// Takes the player to the pre-registration page given with setupData, outside the game.
	/// </summary>
	public class PreRegisterPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public PreRegisterPopupController(global::lorvinor.controllers.openurl.IOpenUrlLogic openUrlLogic)
		{
			this._openUrlLogic = openUrlLogic;
		}

		public global::lorvinor.controllers.openurl.IOpenUrlLogic _openUrlLogic;

		public string _url;

		public virtual void setupData(string url)
		{
			this._url = url;
		}

		public override void onStart()
		{
			if (this._url != null && this._url != "")
			{
				this._openUrlLogic.openUrl(this._url);
			}
			this.complete(global::Unit.NOTHING);
		}
	}
}
