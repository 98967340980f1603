namespace lorvinor.controllers.analytics
{
	/// <summary>
	/// Whole days for the analytics milestones (retention days, first-week revenue): dates are cut
	/// to their day, so a day passes at local midnight.
	/// </summary>
	public class AnalyticsDateUtils : global::haxe.lang.HxObject
	{
		public AnalyticsDateUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public AnalyticsDateUtils()
		{
			global::lorvinor.controllers.analytics.AnalyticsDateUtils.__hx_ctor_pf_controllers_analytics_AnalyticsDateUtils(this);
		}


		public static void __hx_ctor_pf_controllers_analytics_AnalyticsDateUtils(global::lorvinor.controllers.analytics.AnalyticsDateUtils __hx_this)
		{
		}


		/// <summary>
		/// Today at midnight.
		/// </summary>
		public static global::Date getNowDaysPrecision()
		{
			return new global::Date(global::System.DateTime.Now.Date);
		}


		/// <summary>
		/// Whole days from the date's day to today; 0 on the same day.
		/// </summary>
		public static int getDaysPassedSince(global::Date date)
		{
			return (int) (global::System.DateTime.Now.Date - date.date.Date).TotalDays;
		}


		public static bool hasMoreThanDaysPassedSince(global::Date date, int days)
		{
			return global::lorvinor.controllers.analytics.AnalyticsDateUtils.getDaysPassedSince(date) > days;
		}


		public static bool hasExactlyDaysPassedSince(global::Date date, int days)
		{
			return global::lorvinor.controllers.analytics.AnalyticsDateUtils.getDaysPassedSince(date) == days;
		}


		public static bool hasLessThanDaysPassedSince(global::Date date, int days)
		{
			return global::lorvinor.controllers.analytics.AnalyticsDateUtils.getDaysPassedSince(date) < days;
		}

	}
}
