namespace lorvinor.serverpopup
{
	/// <summary>
	/// Keeps the popups not queued yet: one the lobby data brings again is queued once.
	/// </summary>
	public class ServerPopupController_handlePopups_260__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handlePopups_260__Fun(global::lorvinor.serverpopup.ServerPopupController fn) : base(1, 0)
		{
			this.fn = fn;
		}

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.serverpopup.IServerPopup popup = (global::lorvinor.serverpopup.IServerPopup) __fn_dyn1;
			for (int i = 0; i < this.fn._lobbyPopups.length; i++)
			{
				if (popup.equals((global::lorvinor.serverpopup.IServerPopup) this.fn._lobbyPopups[i]))
				{
					return false;
				}
			}
			return true;
		}
	}
}
