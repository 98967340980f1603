/*
 * A two-value enum: Activate at index 0 and Close at index 1, both built once in the static
 * constructor. getTag looks up each value's name by its index in __hx_constructs.
 */
namespace heat.megabonus.dailystreak.promotion
{
	/// <summary>
	/// How the activate-daily-streak popup ended: the player chose to activate the streak, or closed
	/// the popup.
	/// </summary>
	public class ActivateDailyStreakPopupResult : global::haxe.lang.Enum
	{
		static ActivateDailyStreakPopupResult()
		{
			// The order of names must match the indices given below. Example: index 1 gives the
			// tag "Close".
			global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.__hx_constructs = new string[]{"Activate", "Close"};
			global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Activate = new global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult(0);
			global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.Close = new global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult(1);
		}
		
		
		public ActivateDailyStreakPopupResult(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult Activate;
		
		public static readonly global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult Close;
		
		public override string getTag()
		{
			// An index outside 0 to 1 would read past the names array and throw.
			return global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPopupResult.__hx_constructs[this.index];
		}
		
		
	}
}
