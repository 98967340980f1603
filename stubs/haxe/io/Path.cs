// Stand-in for Haxe's standard library (haxe.io.Path): joining paths and escaping a name for use in one.
namespace haxe.io
{
	public class Path : haxe.lang.HxObject
	{
		/// <summary>
		/// Letters, digits and - _ . stay (and / when allowSlashes is true); any other character becomes
		/// %XX for each of its UTF-8 bytes.
		/// </summary>
		public static string escape(string path, haxe.lang.Null<bool> allowSlashes)
		{
			bool slashes = allowSlashes.hasValue && allowSlashes.value;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char c in path)
			{
				if (c < 128 && (char.IsLetterOrDigit(c) || c == '-' || c == '_' || c == '.' || slashes && c == '/'))
				{
					sb.Append(c);
					continue;
				}
				foreach (byte x in System.Text.Encoding.UTF8.GetBytes(c.ToString()))
				{
					sb.Append('%').Append(x.ToString("X2"));
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Joins the non-empty parts with one slash between them.
		/// </summary>
		public static string join(global::Array<object> paths)
		{
			string result = "";
			for (int i = 0; i < paths.length; i++)
			{
				string part = haxe.lang.Runtime.toString(paths[i]);
				if (string.IsNullOrEmpty(part))
				{
					continue;
				}
				if (result.Length == 0 || result.EndsWith("/") || result.EndsWith("\\"))
				{
					result += part;
				}
				else
				{
					result += "/" + part;
				}
			}
			return result;
		}
	}
}
