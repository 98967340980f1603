namespace lorvinor.gametable.players {
	/// <summary>
	/// The addOnce of the showdown state's enter action, for the wait at the end of the show-cards
	/// sequence: the listener given runs once, when the state has been entered (at once if it already was).
	/// </summary>
	public class GameTableDefaultPlayerViewController_showCardsAnimation_763__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_showCardsAnimation_763__Fun(global::Evtero.Actions.AbstractAction onstateChanged) : base(1, 0) {
			this.onstateChanged = onstateChanged;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Actions.AbstractAction action = this.onstateChanged;
			if (action.IsDone) {
				listener.__hx_invoke0_o();
				return default(object);
			}
			global::System.Action handler = null;
			handler = () => {
				action.Done -= handler;
				listener.__hx_invoke0_o();
			};
			action.Done += handler;
			return default(object);
		}
		
		
		public global::Evtero.Actions.AbstractAction onstateChanged;
		
	}
}
