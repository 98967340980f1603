/*
 * Binds onChipEvent to a fixed win and balance, so each zero-argument "chip" event calls
 * onChipEvent(totalWin, totalBalance).
 */
using haxe.lang;

namespace heat.megabonus
{
	public class BaseMegaBonusPopupPresenter_finishWinningAnimation_285__Fun : haxe.lang.Function
	{
		/// <summary>
		/// The caller passes the balance as a2 and the win as a1; the invoke passes a1 first, which
		/// restores the order.
		/// </summary>
		public BaseMegaBonusPopupPresenter_finishWinningAnimation_285__Fun(haxe.lang.Function f, double a2, double a1) : 
				base(0, 0)
		{
			this.f = f;
			this.a2 = a2;
			this.a1 = a1;
		}
		
		public override object __hx_invoke0_o()
		{
			((haxe.lang.Function) (this.f) ).__hx_invoke2_o(this.a1, global::haxe.lang.Runtime.undefined, this.a2, global::haxe.lang.Runtime.undefined);
			return null;
		}
		
		public haxe.lang.Function f;
		
		public double a2;
		
		public double a1;
	}
}
