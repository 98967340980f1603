namespace lorvinor.serverpopup
{
	/// <summary>
	/// Reads a mission popup into its model, its amounts formatted as missions format them.
	/// </summary>
	public class ServerPopupController_handleMissionPopups_431__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleMissionPopups_431__Fun(global::lorvinor.serverpopup.ServerPopupController fn) : base(1, 0)
		{
			this.fn = fn;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return new global::lorvinor.serverpopup.mission.data.MissionPopupDataModel((global::lorvinor.serverpopup.IServerPopup) __fn_dyn1, this.fn._missionFormatter);
		}
	}
}
