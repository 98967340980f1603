/*
 * A one-argument function object that returns its argument truncated to an integer, handed back as
 * a double.
 */
namespace lorvinor.gametable {
	public class PlayerModel_startTurn_55__Fun : global::haxe.lang.Function {
		public PlayerModel_startTurn_55__Fun() : base(1, 1) {
		}
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			// An undefined dynamic argument means the number came in the float slot, so 3.7
			// becomes 3.
			int value = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((int) (__fn_float1) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			return value;
		}
		public static global::lorvinor.gametable.PlayerModel_startTurn_55__Fun __hx_current;
	}
}
