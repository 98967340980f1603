namespace com.hurlant.util
{
	/// <summary>
	/// Character tables for number formatting.
	/// </summary>
	public class CType : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Digit characters by value, for radixes up to 36 (Std2.string reads one per digit).
		/// </summary>
		public static string DIGITS = "0123456789abcdefghijklmnopqrstuvwxyz";
		
	}
}
