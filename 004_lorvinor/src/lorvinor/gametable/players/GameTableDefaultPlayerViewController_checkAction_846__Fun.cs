/*
 * Deferred call: when invoked, it calls playCheckSound on the captured seat controller and returns
 * null, doing nothing else.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Plays the check sound.
	/// </summary>
	public class GameTableDefaultPlayerViewController_checkAction_846__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_checkAction_846__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.playCheckSound();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
