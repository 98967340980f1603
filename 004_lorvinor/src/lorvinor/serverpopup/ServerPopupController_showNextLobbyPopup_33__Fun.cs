namespace lorvinor.serverpopup
{
	/// <summary>
	/// Runs when the lobby popup ended: it leaves the queue, its consumption is reported when it was
	/// not at once, its result goes to the listeners, and the next popup shows. A popup that failed
	/// leaves the queue too, so the queue goes on.
	/// </summary>
	public class ServerPopupController_showNextLobbyPopup_33__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_showNextLobbyPopup_33__Fun(string type, global::lorvinor.serverpopup.IServerPopup popup, global::lorvinor.serverpopup.ServerPopupController fn, global::haxe.lang.Function removeSwfAfterShow) : base(1, 0)
		{
			this.type = type;
			this.popup = popup;
			this.fn = fn;
			this.removeSwfAfterShow = removeSwfAfterShow;
		}

		public string type;

		public global::lorvinor.serverpopup.IServerPopup popup;

		public global::lorvinor.serverpopup.ServerPopupController fn;

		public global::haxe.lang.Function removeSwfAfterShow;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult> task = (global::hxasync.Task<global::lorvinor.serverpopup.ServerPopupResult>) __fn_dyn1;
			this.fn._lobbyPopups.@remove(this.popup);
			this.fn._popupInProgress = false;
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.removeSwfAfterShow.__hx_invoke1_o(0.0, task.get_error());
			}
			else
			{
				global::lorvinor.serverpopup.ServerPopupResult result = task.get_result().@value;
				if (!this.fn._mapping.isSaveImmediatly(this.type))
				{
					this.fn.updatePopupConsumption(this.popup, result);
				}
				if (result != null)
				{
					this.fn.notifyListeners(result);
				}
			}
			this.fn.showNextLobbyPopup();
			return null;
		}
	}
}
