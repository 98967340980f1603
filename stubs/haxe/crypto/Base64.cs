// Stand-in for Haxe's standard library (haxe.crypto.Base64): Base64 text of bytes.
namespace haxe.crypto
{
	public class Base64
	{
		/// <summary>
		/// complement (true by default) pads the text with '=' to a multiple of four characters.
		/// </summary>
		public static string encode(haxe.io.Bytes bytes, haxe.lang.Null<bool> complement)
		{
			string s = System.Convert.ToBase64String(bytes.b, 0, bytes.length);
			return !complement.hasValue || complement.value ? s : s.TrimEnd('=');
		}
	}
}
