/*
 * A function object that takes no arguments and passes its call on to the completion it was built
 * with.
 */
namespace heat.bonus
{
	/// <summary>
	/// Ends the walk over the server bonuses.
	/// </summary>
	public class BonusService_getGiftTabBonusesAsync_151__Fun : global::haxe.lang.Function
	{
		public BonusService_getGiftTabBonusesAsync_151__Fun(global::haxe.lang.Function completion) : base(0, 0)
		{
			this.completion = completion;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.completion.__hx_invoke0_o();
			// The completion's own return value is dropped, so the caller always gets null.
			return null;
		}
		
		
		public global::haxe.lang.Function completion;
		
	}
}
