using System;

namespace system._DateTime
{
	/// <summary>
	/// A point in time; differences between two are in milliseconds, as TimeSpan values are.
	/// </summary>
	public class DateTimeImpl : global::haxe.lang.HxObject
	{
		public DateTimeImpl(global::haxe.lang.EmptyObject empty)
		{
		}


		public DateTimeImpl(global::System.DateTime date) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::system._DateTime.DateTimeImpl.__hx_ctor_system__DateTime_DateTimeImpl(this, date);
		}


		public static void __hx_ctor_system__DateTime_DateTimeImpl(global::system._DateTime.DateTimeImpl __hx_this, global::System.DateTime date)
		{
			__hx_this.date = date;
		}


		public global::System.DateTime date;

		/// <summary>
		/// Milliseconds since 1970-01-01 UTC.
		/// </summary>
		public virtual double get_timestamp()
		{
			return ( global::System.DateTime.SpecifyKind(this.date.ToUniversalTime(), global::System.DateTimeKind.Utc) - global::System.DateTime.UnixEpoch ).TotalMilliseconds;
		}


		/// <summary>
		/// This time less other, in milliseconds.
		/// </summary>
		public virtual double minus(global::system._DateTime.DateTimeImpl other)
		{
			return ( this.date - other.date ).TotalMilliseconds;
		}

	}
}
