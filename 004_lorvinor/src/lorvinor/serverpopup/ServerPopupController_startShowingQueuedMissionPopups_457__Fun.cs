namespace lorvinor.serverpopup
{
	/// <summary>
	/// Orders mission popups newest first, so the oldest is taken first from the end of the queue.
	/// </summary>
	public class ServerPopupController_startShowingQueuedMissionPopups_457__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_startShowingQueuedMissionPopups_457__Fun() : base(2, 0)
		{
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			return global::haxe.lang.Runtime.compare(((global::lorvinor.serverpopup.mission.data.MissionPopupDataModel) __fn_dyn2).timestamp, ((global::lorvinor.serverpopup.mission.data.MissionPopupDataModel) __fn_dyn1).timestamp);
		}
	}
}
