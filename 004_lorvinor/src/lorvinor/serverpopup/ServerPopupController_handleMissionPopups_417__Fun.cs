/*
 * Filter over server popups that also tracks, in a shared one-element array, the largest timestamp
 * among the popups it keeps.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Keeps the mission popups ("24") created after the last one taken, and notes the newest creation time.
	/// </summary>
	public class ServerPopupController_handleMissionPopups_417__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleMissionPopups_417__Fun(double[] lastTimestamp, global::lorvinor.serverpopup.ServerPopupController fn) : base(1, 0)
		{
			this.lastTimestamp = lastTimestamp;
			this.fn = fn;
		}

		/// <summary>
		/// A one-element array, so values written here are visible to the caller that passed it in.
		/// </summary>
		public double[] lastTimestamp;

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.serverpopup.IServerPopup popup = (global::lorvinor.serverpopup.IServerPopup) __fn_dyn1;
			string type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(popup, "type", 1292432058, true));
			double timestamp = global::haxe.lang.Runtime.getField_f(popup, "timestamp", 634311894, true);
			// Other types, and popups no newer than _lastCreatedMissionPopupTimestamp, are
			// rejected before the maximum is touched.
			if (type != "24" || timestamp <= this.fn._lastCreatedMissionPopupTimestamp)
			{
				return false;
			}
			// The maximum only grows. For example, keeping 300 and then 200 leaves 300.
			if (timestamp > this.lastTimestamp[0])
			{
				this.lastTimestamp[0] = timestamp;
			}
			return true;
		}
	}
}
