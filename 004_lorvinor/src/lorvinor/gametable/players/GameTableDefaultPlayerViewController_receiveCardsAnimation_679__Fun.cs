/*
 * Deferred call: when invoked, it plays dealingCard1Sound from the seat's _gameTableSound and
 * returns null.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Plays the card-dealing sound as the card starts to fly.
	/// </summary>
	public class GameTableDefaultPlayerViewController_receiveCardsAnimation_679__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_receiveCardsAnimation_679__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._gameTableSound.dealingCard1Sound.Play();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
