/*
 * Holds one spin's total win amount and jackpot flag, both set by the constructor, and exposes
 * them through the ISlotWin getters plus a derived check for whether anything was won.
 */
namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// The win of one spin: its whole amount, and whether a progressive (jackpot) line paid it.
	/// </summary>
	public class SlotWin : global::haxe.lang.HxObject, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotWin
	{
		/// <summary>
		/// The empty-object constructor leaves both fields at their defaults, 0 and false.
		/// </summary>
		public SlotWin(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotWin(double totalWinAmount, bool didUserWinJackpot)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotWin.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotWin(this, totalWinAmount, didUserWinJackpot);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotWin(global::lorvinor.gametable.slotMachine.slotGame.models.SlotWin __hx_this, double totalWinAmount, bool didUserWinJackpot)
		{
			__hx_this.totalWinAmount = totalWinAmount;
			__hx_this.didUserWinJackpot = didUserWinJackpot;
		}
		
		
		public double totalWinAmount;
		
		public bool didUserWinJackpot;
		
		public virtual bool get_didUserWinJackpot()
		{
			return this.didUserWinJackpot;
		}
		
		
		public virtual bool get_didUserWinSomething()
		{
			// Strictly positive, so 0.0 gives false and 0.5 gives true; a jackpot flag on its own
			// does not count as a win.
			return ( this.totalWinAmount > 0 );
		}
		
		
		public virtual double get_totalWinAmount()
		{
			return this.totalWinAmount;
		}
		
		
		public virtual string toString()
		{
			// Debug text, e.g. SlotWin(totalWinAmount = 12.5, didUserWinJackpot = false).
			return ( ( ( ( "SlotWin(totalWinAmount = " + global::haxe.lang.Runtime.toString(this.totalWinAmount) ) + ", didUserWinJackpot = " ) + global::Std.@string(this.didUserWinJackpot) ) + ")" );
		}
	}
}
