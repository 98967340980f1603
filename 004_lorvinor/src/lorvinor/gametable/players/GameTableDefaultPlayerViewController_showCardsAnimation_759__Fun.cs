namespace lorvinor.gametable.players {
	/// <summary>
	/// Sends the showdown state event to the seat, even when it is in that state already, so the
	/// wait at the end of the sequence sees the state entered.
	/// </summary>
	public class GameTableDefaultPlayerViewController_showCardsAnimation_759__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showCardsAnimation_759__Fun(string onstate, global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(0, 0) {
			this.onstate = onstate;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._rootScene.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>(this.onstate)) ));
			return default(object);
		}
		
		
		public string onstate;
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
