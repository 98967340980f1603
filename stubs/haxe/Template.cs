// Stand-in for Haxe's standard library (haxe.Template): fills ::name:: in a text with the context's fields.
namespace haxe
{
	public class Template : haxe.lang.HxObject
	{
		static readonly System.Text.RegularExpressions.Regex expr = new System.Text.RegularExpressions.Regex("::([A-Za-z_][A-Za-z0-9_.]*)::");

		readonly string str;

		public Template(string str)
		{
			this.str = str;
		}

		/// <summary>
		/// Each ::a.b:: becomes the text of field b of field a of context (macros are not used here).
		/// </summary>
		public string execute(object context, object macros)
		{
			return expr.Replace(this.str, m =>
			{
				object value = context;
				foreach (string name in m.Groups[1].Value.Split('.'))
				{
					value = global::Reflect.getProperty(value, name);
				}
				return haxe.lang.Runtime.stringOf(value);
			});
		}
	}
}
