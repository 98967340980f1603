// Stand-in for Haxe's standard library (root Date, DateTools): a date over System.DateTime (local time).
public class Date : haxe.lang.HxObject
{
	/// <summary>
	/// Ticks of 1970-01-01 00:00 UTC, for milliseconds since then: (utc.Ticks - epochTicks) / 10000.
	/// </summary>
	public static readonly long epochTicks = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc).Ticks;

	public System.DateTime date;

	public Date(System.DateTime native)
	{
		this.date = native;
	}

	/// <summary>
	/// Reads "YYYY-MM-DD hh:mm:ss", "YYYY-MM-DD" or "hh:mm:ss" (the last as a time of day on 1970-01-01).
	/// </summary>
	public static global::Date fromString(string s)
	{
		string[] formats = new string[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" };
		System.DateTime d;
		if (System.DateTime.TryParseExact(s, formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal, out d))
		{
			return new global::Date(d);
		}
		System.TimeSpan t;
		if (System.TimeSpan.TryParseExact(s, "hh\\:mm\\:ss", System.Globalization.CultureInfo.InvariantCulture, out t))
		{
			return new global::Date(new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Local).Add(t));
		}
		throw haxe.lang.HaxeException.wrap("Invalid date format : " + s);
	}

	/// <summary>
	/// "YYYY-MM-DD hh:mm:ss", which fromString reads back.
	/// </summary>
	public string toString()
	{
		return this.date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
	}

	public override string ToString()
	{
		return this.toString();
	}
}

/// <summary>
/// Named by using lines only.
/// </summary>
public class DateTools
{
}
