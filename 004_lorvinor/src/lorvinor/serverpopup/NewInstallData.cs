namespace lorvinor.serverpopup
{
	/// <summary>
	/// Whether the lobby data carried the new-install popup (type "21"), and that popup's id.
	/// </summary>
	public class NewInstallData : global::haxe.lang.HxObject
	{
		public NewInstallData(global::haxe.lang.EmptyObject empty)
		{
		}

		public NewInstallData(bool isNewInstall, global::haxe.lang.Null<double> popupId)
		{
			this.isNewInstall = isNewInstall;
			this.popupId = popupId;
		}

		public bool isNewInstall;

		public global::haxe.lang.Null<double> popupId;
	}
}
