namespace lorvinor.gametable.players {
	/// <summary>
	/// Hides the chat bubble after it has been shown for CHAT_MESSAGE_SHOW_DURATION.
	/// </summary>
	public class GameTableDefaultPlayerViewController_showMessage_655__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showMessage_655__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.chatMessage_hide();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
