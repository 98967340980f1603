namespace lorvinor.gametable.players {
	/// <summary>
	/// Runs once the old bet has disappeared on a raise: the new total appears in its place.
	/// </summary>
	public class GameTableDefaultPlayerViewController_changeBetAction_864__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_changeBetAction_864__Fun(double totalBet, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.totalBet = totalBet;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis.changeBetValue(this.totalBet);
			this._gthis.bet_appear();
			return default(object);
		}
		
		
		public double totalBet;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
