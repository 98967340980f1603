namespace lorvinor.gametable
{
	/// <summary>
	/// The addOnce of the pot's "disappear" signal: the listener runs once, when the pot container's
	/// disappear state has played.
	/// </summary>
	public class GameTableViewController_setupListeners_522__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_setupListeners_522__Fun(global::Evtero.Actions.AbstractAction action) : base(1, 0)
		{
			this.action = action;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::haxe.lang.Function listener = ((global::haxe.lang.Function) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			global::Evtero.Actions.AbstractAction disappeared = this.action;
			// The handler sits in a one-element array so it can unsubscribe itself after its first
			// call.
			global::System.Action[] handler = new global::System.Action[]{default(global::System.Action)};
			handler[0] = new global::System.Action(() => { disappeared.Done -= handler[0]; listener.__hx_invoke0_o(); });
			disappeared.Done += handler[0];
			return null;
		}
		
		
		public global::Evtero.Actions.AbstractAction action;
		
	}
}
