namespace heat.rings.lobbybutton
{
	/// <summary>
	/// Runs when the rings popup has closed: the lobby button no longer hears its video button and
	/// the popup is disposed.
	/// </summary>
	public class RingsLobbyButtonController_showRingsPopup_77__Fun : global::haxe.lang.Function
	{
		public RingsLobbyButtonController_showRingsPopup_77__Fun(global::heat.rings.popup.RingsPopupPresenter popup, global::heat.rings.lobbybutton.RingsLobbyButtonController _gthis) : base(1, 0)
		{
			this.popup = popup;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			this.popup.playRingsVideo.@remove(new global::haxe.lang.Closure(this._gthis, "playRingsVideo", 479523276));
			this.popup.Dispose();
			return null;
		}
		
		
		public global::heat.rings.popup.RingsPopupPresenter popup;
		
		public global::heat.rings.lobbybutton.RingsLobbyButtonController _gthis;
		
	}
}
