// Stand-in for Haxe's standard library (root EReg): a regular expression over System.Text.RegularExpressions.
// Options: i ignores case, m makes ^ and $ match at line ends, s lets . match new lines, g replaces all.
using System.Text.RegularExpressions;

public class EReg : haxe.lang.HxObject
{
	readonly Regex regex;

	readonly bool global;

	string input;

	Match m;

	public EReg(string r, string opt)
	{
		RegexOptions options = RegexOptions.None;
		foreach (char c in opt)
		{
			switch (c)
			{
				case 'i':
					options |= RegexOptions.IgnoreCase;
					break;
				case 'm':
					options |= RegexOptions.Multiline;
					break;
				case 's':
					options |= RegexOptions.Singleline;
					break;
				case 'g':
					this.global = true;
					break;
			}
		}
		this.regex = new Regex(r, options);
	}

	public bool match(string s)
	{
		this.input = s;
		this.m = this.regex.Match(s);
		return this.m.Success;
	}

	/// <summary>
	/// Group n of the last match (0 is the whole match); null for a group that took no part.
	/// </summary>
	public string matched(int n)
	{
		if (this.m == null || !this.m.Success || n < 0 || n >= this.m.Groups.Count)
		{
			throw haxe.lang.HaxeException.wrap("EReg::matched");
		}
		Group g = this.m.Groups[n];
		return g.Success ? g.Value : null;
	}

	public string matchedLeft()
	{
		if (this.m == null || !this.m.Success)
		{
			throw haxe.lang.HaxeException.wrap("No string matched");
		}
		return this.input.Substring(0, this.m.Index);
	}

	public string matchedRight()
	{
		if (this.m == null || !this.m.Success)
		{
			throw haxe.lang.HaxeException.wrap("No string matched");
		}
		return this.input.Substring(this.m.Index + this.m.Length);
	}

	/// <summary>
	/// { pos, len } of the last match.
	/// </summary>
	public object matchedPos()
	{
		if (this.m == null || !this.m.Success)
		{
			throw haxe.lang.HaxeException.wrap("No string matched");
		}
		return new haxe.lang.DynamicObject(new int[] { haxe.lang.FieldLookup.hash("len"), haxe.lang.FieldLookup.hash("pos") }, new object[] { this.m.Length, this.m.Index }, new int[0], new double[0]);
	}

	/// <summary>
	/// Replaces the first match (every match with g); $1 in by stands for group 1 and $$ for $.
	/// </summary>
	public string replace(string s, string by)
	{
		return this.global ? this.regex.Replace(s, by) : this.regex.Replace(s, by, 1);
	}
}
