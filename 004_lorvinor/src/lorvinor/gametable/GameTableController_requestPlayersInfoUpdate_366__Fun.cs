namespace lorvinor.gametable
{
	/// <summary>
	/// The catch of the players' profile lookup: a lookup that failed leaves the seats with what they
	/// show (names from the round), so it is only logged.
	/// </summary>
	public class GameTableController_requestPlayersInfoUpdate_366__Fun : global::haxe.lang.Function
	{
		public GameTableController_requestPlayersInfoUpdate_366__Fun(global::haxe.lang.Function errCallback, global::haxe.lang.Function cont) : base(1, 0)
		{
			this.errCallback = errCallback;
			this.cont = cont;
		}
		
		
		public global::haxe.lang.Function errCallback;

		public global::haxe.lang.Function cont;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("Players info update failed: ", global::Std.@string(error)), null, null);
			return null;
		}
		
	}
}
