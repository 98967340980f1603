namespace lorvinor.utils
{
	/// <summary>
	/// Date helpers.
	/// </summary>
	public class DateUtils : global::haxe.lang.HxObject
	{
		public DateUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public DateUtils()
		{
			global::lorvinor.utils.DateUtils.__hx_ctor_pf_utils_DateUtils(this);
		}


		public static void __hx_ctor_pf_utils_DateUtils(global::lorvinor.utils.DateUtils __hx_this)
		{
		}


		/// <summary>
		/// The current time as HTTP dates are written (RFC 1123, in GMT), for example
		/// "Mon, 01 Jan 2024 10:00:00 GMT".
		/// </summary>
		public static string dateInRFC1123()
		{
			return global::System.DateTime.UtcNow.ToString("r", global::System.Globalization.CultureInfo.InvariantCulture);
		}


		/// <summary>
		/// A number of seconds as whole hours, the minutes left over and the seconds left over.
		/// </summary>
		public static global::momo.system.Time secondsToTime(int seconds)
		{
			return new global::momo.system.Time(seconds / 3600, ( seconds % 3600 ) / 60, ((double) (seconds % 60) ));
		}

	}
}
