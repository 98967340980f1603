namespace lorvinor.gametable.players {
	/// <summary>
	/// The addOnce of the bet container's "disappear" state: the listener given runs once, the next
	/// time that state's enter action is done.
	/// </summary>
	public class GameTableDefaultPlayerViewController_setupListeners_281__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_setupListeners_281__Fun(global::Evtero.Actions.AbstractAction state) : base(1, 0) {
			this.state = state;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Actions.AbstractAction action = this.state;
			global::System.Action handler = null;
			handler = () => {
				action.Done -= handler;
				listener.__hx_invoke0_o();
			};
			action.Done += handler;
			return default(object);
		}
		
		
		public global::Evtero.Actions.AbstractAction state;
		
	}
}
