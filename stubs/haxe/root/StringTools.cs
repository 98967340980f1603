// Stand-in for Haxe's standard library (root StringTools): text replacement and padding.
public class StringTools
{
	/// <summary>
	/// Replaces every occurrence of sub; an empty sub puts by between the characters.
	/// </summary>
	public static string replace(string s, string sub, string by)
	{
		if (sub.Length == 0)
		{
			return string.Join(by, System.Linq.Enumerable.Select(s, c => c.ToString()));
		}
		return s.Replace(sub, by);
	}

	/// <summary>
	/// Puts c in front of s until it is at least l characters long.
	/// </summary>
	public static string lpad(string s, string c, int l)
	{
		if (c.Length == 0)
		{
			return s;
		}
		System.Text.StringBuilder pad = new System.Text.StringBuilder();
		while (pad.Length + s.Length < l)
		{
			pad.Append(c);
		}
		return pad.Append(s).ToString();
	}
}
