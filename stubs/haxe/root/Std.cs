// Stand-in for Haxe's standard library (root Std): string conversion, number parsing, type checks.
using System.Globalization;

public class Std
{
	public static string @string(object s)
	{
		return haxe.lang.Runtime.stringOf(s);
	}

	public static bool @is(object v, object t)
	{
		return haxe.lang.Runtime.@is(v, t);
	}

	public static int @int(double x)
	{
		return unchecked((int) (long) x);
	}

	/// <summary>
	/// Reads an optional sign and the decimal (or 0x hexadecimal) digits that start the text, after any
	/// leading spaces, and ignores what follows them; null when there are no digits.
	/// </summary>
	public static haxe.lang.Null<int> parseInt(string x)
	{
		if (x == null)
		{
			return default(haxe.lang.Null<int>);
		}
		int i = 0;
		while (i < x.Length && char.IsWhiteSpace(x[i]))
		{
			i++;
		}
		bool negative = false;
		if (i < x.Length && (x[i] == '-' || x[i] == '+'))
		{
			negative = x[i] == '-';
			i++;
		}
		long value = 0;
		int digits = 0;
		if (i + 1 < x.Length && x[i] == '0' && (x[i + 1] == 'x' || x[i + 1] == 'X'))
		{
			i += 2;
			for (; i < x.Length && System.Uri.IsHexDigit(x[i]); i++, digits++)
			{
				value = unchecked(value * 16 + System.Convert.ToInt32(x[i].ToString(), 16));
			}
		}
		else
		{
			for (; i < x.Length && x[i] >= '0' && x[i] <= '9'; i++, digits++)
			{
				value = unchecked(value * 10 + (x[i] - '0'));
			}
		}
		if (digits == 0)
		{
			return default(haxe.lang.Null<int>);
		}
		return new haxe.lang.Null<int>(unchecked((int) (negative ? -value : value)), true);
	}

	/// <summary>
	/// Reads the number that starts the text (sign, digits, point, exponent) and ignores the rest; NaN when
	/// there is none.
	/// </summary>
	public static double parseFloat(string x)
	{
		if (x == null)
		{
			return double.NaN;
		}
		int i = 0;
		while (i < x.Length && char.IsWhiteSpace(x[i]))
		{
			i++;
		}
		int start = i;
		if (i < x.Length && (x[i] == '-' || x[i] == '+'))
		{
			i++;
		}
		int digits = 0;
		for (; i < x.Length && char.IsDigit(x[i]); i++, digits++)
		{
		}
		if (i < x.Length && x[i] == '.')
		{
			i++;
			for (; i < x.Length && char.IsDigit(x[i]); i++, digits++)
			{
			}
		}
		if (digits == 0)
		{
			return double.NaN;
		}
		if (i < x.Length && (x[i] == 'e' || x[i] == 'E'))
		{
			int j = i + 1;
			if (j < x.Length && (x[j] == '-' || x[j] == '+'))
			{
				j++;
			}
			int expDigits = 0;
			for (; j < x.Length && char.IsDigit(x[j]); j++, expDigits++)
			{
			}
			if (expDigits > 0)
			{
				i = j;
			}
		}
		return double.Parse(x.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// A random int from 0 to x - 1 (0 when x is not positive).
	/// </summary>
	public static int random(int x)
	{
		return x <= 0 ? 0 : global::Math.rand.Next(x);
	}
}
