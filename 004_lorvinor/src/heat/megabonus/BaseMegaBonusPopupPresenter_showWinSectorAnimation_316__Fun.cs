/*
 * Binds onSetWinTextEvent to the segment index captured at registration, so the zero-argument
 * "setWinText" event labels that segment.
 */
using haxe.lang;

namespace heat.megabonus
{
	public class BaseMegaBonusPopupPresenter_showWinSectorAnimation_316__Fun : haxe.lang.Function
	{
		public BaseMegaBonusPopupPresenter_showWinSectorAnimation_316__Fun(haxe.lang.Function f, int a1) : 
				base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		public override object __hx_invoke0_o()
		{
			((haxe.lang.Function) (this.f) ).__hx_invoke1_o(this.a1, global::haxe.lang.Runtime.undefined);
			return null;
		}
		
		public haxe.lang.Function f;
		
		public int a1;
	}
}
