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
		/// The English name of a month counted from 0 (January).
		/// </summary>
		public static string monthName(int month)
		{
			return global::System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(month + 1);
		}


		/// <summary>
		/// A day of the month as it is written in a date range.
		/// </summary>
		public static string dayOfMonth(int day)
		{
			return global::System.Convert.ToString(day);
		}

		/// <summary>
		/// Splits a count of seconds into hours, minutes and seconds.
		/// </summary>
		public static global::momo.system.Time secondsToTime(int seconds)
		{
			return new global::momo.system.Time(seconds / 3600, (seconds % 3600) / 60, seconds % 60);
		}


		/// <summary>
		/// The seconds in a time the server writes as "hh:mm:ss" (seconds may carry a fraction,
		/// hours may follow days as "d.hh").
		/// </summary>
		public static double secondsFromTimeString(string time)
		{
			string[] parts = time.Split(':');
			double seconds = 0;
			double unit = 1;
			for (int i = parts.Length - 1; i >= 0; i--)
			{
				string part = parts[i];
				if (i == 0 && parts.Length == 3 && part.Contains("."))
				{
					string[] dayHours = part.Split('.');
					seconds += double.Parse(dayHours[0], global::System.Globalization.CultureInfo.InvariantCulture) * 86400;
					part = dayHours[1];
				}
				seconds += double.Parse(part, global::System.Globalization.CultureInfo.InvariantCulture) * unit;
				unit *= 60;
			}
			return seconds;
		}

	}
}
