// Stand-in for Haxe's C# runtime (haxe.lang.StringExt): the Haxe String methods over .NET strings, with
// Haxe's rules for negative and out-of-range positions.
namespace haxe.lang
{
	public class StringExt
	{
		/// <summary>
		/// An empty delimiter splits into single characters.
		/// </summary>
		public static global::Array<object> split(string me, string delimiter)
		{
			global::Array<object> result = new global::Array<object>();
			if (delimiter.Length == 0)
			{
				foreach (char c in me)
				{
					result.push(c.ToString());
				}
				return result;
			}
			foreach (string part in me.Split(new string[] { delimiter }, System.StringSplitOptions.None))
			{
				result.push(part);
			}
			return result;
		}

		public static int indexOf(string me, string str, Null<int> startIndex)
		{
			int start = startIndex.hasValue ? startIndex.value : 0;
			if (start < 0)
			{
				start = 0;
			}
			if (start > me.Length)
			{
				return -1;
			}
			return me.IndexOf(str, start, System.StringComparison.Ordinal);
		}

		/// <summary>
		/// The last match that starts at or before startIndex (the whole string when it is null).
		/// </summary>
		public static int lastIndexOf(string me, string str, Null<int> startIndex)
		{
			int start = startIndex.hasValue ? startIndex.value : me.Length;
			if (start < 0)
			{
				return -1;
			}
			start = System.Math.Min(start, me.Length - str.Length);
			for (int i = start; i >= 0; i--)
			{
				if (string.CompareOrdinal(me, i, str, 0, str.Length) == 0)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Negative ends count as 0 and the ends are swapped when start is past end.
		/// </summary>
		public static string substring(string me, int startIndex, Null<int> endIndex)
		{
			int end = endIndex.hasValue ? endIndex.value : me.Length;
			int start = System.Math.Min(System.Math.Max(startIndex, 0), me.Length);
			end = System.Math.Min(System.Math.Max(end, 0), me.Length);
			if (start > end)
			{
				int t = start;
				start = end;
				end = t;
			}
			return me.Substring(start, end - start);
		}

		/// <summary>
		/// A negative pos counts from the end; a negative len leaves that many characters off the end.
		/// </summary>
		public static string substr(string me, int pos, Null<int> len)
		{
			int length = len.hasValue ? len.value : me.Length;
			if (pos < 0)
			{
				pos = System.Math.Max(me.Length + pos, 0);
			}
			if (pos >= me.Length)
			{
				return "";
			}
			if (length < 0)
			{
				length = me.Length - pos + length;
			}
			length = System.Math.Min(length, me.Length - pos);
			return length <= 0 ? "" : me.Substring(pos, length);
		}

		public static string charAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? "" : me[index].ToString();
		}

		public static Null<int> charCodeAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? default(Null<int>) : new Null<int>(me[index], true);
		}
	}
}
