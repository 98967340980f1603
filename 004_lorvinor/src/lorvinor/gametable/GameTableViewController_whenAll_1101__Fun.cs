namespace lorvinor.gametable
{
	/// <summary>
	/// Runs once when the action finishes: it unsubscribes itself and counts the action as done.
	/// </summary>
	public class GameTableViewController_whenAll_1101__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_whenAll_1101__Fun(global::Evtero.Actions.AbstractAction this1, global::haxe.lang.Function this2, global::System.Action[] func) : base(0, 0)
		{
			this.this1 = this1;
			this.this2 = this2;
			this.func = func;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}
		
		
		public void Delegate()
		{
			this.this1.Done -= this.func[0];
			this.this2.__hx_invoke0_o();
		}
		
		
		public global::Evtero.Actions.AbstractAction this1;
		
		public global::haxe.lang.Function this2;
		
		public global::System.Action[] func;
		
	}
}
