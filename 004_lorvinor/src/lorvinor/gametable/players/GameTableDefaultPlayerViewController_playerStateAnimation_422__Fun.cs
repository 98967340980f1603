namespace lorvinor.gametable.players {
	/// <summary>
	/// Records the state the seat is switched to, before the state event is sent; like set_playerState
	/// it signals only a real change.
	/// </summary>
	public class GameTableDefaultPlayerViewController_playerStateAnimation_422__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_playerStateAnimation_422__Fun(global::lorvinor.gametable.players.PlayerViewState playerState, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.playerState = playerState;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			if (( this._gthis._playerState != this.playerState )) {
				this._gthis._playerState = this.playerState;
				this._gthis._currentState = this.playerState;
				this._gthis.playerStateChanged.emit(((object) (this._gthis._playerState) ));
			}
			
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.PlayerViewState playerState;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
