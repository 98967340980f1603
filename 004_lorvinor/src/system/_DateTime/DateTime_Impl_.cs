/*
 * Static getters that wrap System.DateTime.Now, UtcNow or MinValue in a new DateTimeImpl on every
 * call, so no instance is shared between callers.
 */
using System;

namespace system._DateTime
{
	/// <summary>
	/// Static helpers of the DateTime abstract over DateTimeImpl.
	/// </summary>
	public sealed class DateTime_Impl_
	{
		public static global::system._DateTime.DateTimeImpl get_now()
		{
			// This uses local time, while get_utcNow uses UTC, so the two differ by the machine's
			// offset from UTC.
			return new global::system._DateTime.DateTimeImpl(global::System.DateTime.Now);
		}


		public static global::system._DateTime.DateTimeImpl get_utcNow()
		{
			return new global::system._DateTime.DateTimeImpl(global::System.DateTime.UtcNow);
		}


		public static global::system._DateTime.DateTimeImpl get_MIN_VALUE()
		{
			return new global::system._DateTime.DateTimeImpl(global::System.DateTime.MinValue);
		}

	}
}
