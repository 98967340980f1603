/*
 * Holds what the mega bonus wheel needs to draw one spin: segment amounts, a banner image URL, the
 * daily streak and its days, and the spin result. The public constructor forwards to a static
 * initializer that stores the five arguments, while the EmptyObject constructor stores nothing.
 */
namespace heat.megabonus.data
{
	/// <summary>
	/// What the mega bonus wheel shows: the amounts of its segments, the promotion banner, the
	/// daily streak with its days' bonuses, and the result of the spin once it is known.
	/// </summary>
	public class WheelData : global::haxe.lang.HxObject
	{
		/// <summary>
		/// This overload skips the initializer, so all five fields keep their default null until
		/// set.
		/// </summary>
		public WheelData(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public WheelData(global::Array<double> segments, string bannerImageUrl, global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO dailyStreak, global::Array<object> dailyStreakDays, global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto megabonusSpinResult)
		{
			global::heat.megabonus.data.WheelData.__hx_ctor_heat_megabonus_data_WheelData(this, segments, bannerImageUrl, dailyStreak, dailyStreakDays, megabonusSpinResult);
		}
		
		
		/// <summary>
		/// Each argument is assigned as given, with no null checks, so the arrays stay shared with
		/// the caller.
		/// </summary>
		public static void __hx_ctor_heat_megabonus_data_WheelData(global::heat.megabonus.data.WheelData __hx_this, global::Array<double> segments, string bannerImageUrl, global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO dailyStreak, global::Array<object> dailyStreakDays, global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto megabonusSpinResult)
		{
			__hx_this.segments = segments;
			__hx_this.bannerImageUrl = bannerImageUrl;
			__hx_this.dailyStreak = dailyStreak;
			__hx_this.dailyStreakDays = dailyStreakDays;
			__hx_this.megabonusSpinResult = megabonusSpinResult;
		}
		
		
		public global::Array<double> segments;
		
		public string bannerImageUrl;
		
		public global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO dailyStreak;
		
		/// <summary>
		/// The elements are untyped objects, so each one must be cast by whoever reads it.
		/// </summary>
		public global::Array<object> dailyStreakDays;
		
		public global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto megabonusSpinResult;
		
	}
}
