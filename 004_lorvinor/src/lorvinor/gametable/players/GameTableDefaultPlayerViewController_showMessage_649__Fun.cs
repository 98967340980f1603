/*
 * Deferred call: the message is handed to _showPlayerMessageStrategy before chatMessage_show runs,
 * so the text is already set when the bubble appears.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Puts the chat message in the seat's bubble and shows it.
	/// </summary>
	public class GameTableDefaultPlayerViewController_showMessage_649__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showMessage_649__Fun(string message, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.message = message;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._showPlayerMessageStrategy.setMessage(this.message);
			this._gthis.chatMessage_show();
			return default(object);
		}
		
		
		public string message;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
