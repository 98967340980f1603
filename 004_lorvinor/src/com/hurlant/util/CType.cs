namespace com.hurlant.util
{
	/// <summary>
	/// Character tables for number formatting.
	/// </summary>
	public class CType : global::haxe.lang.HxObject
	{
		public CType(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CType()
		{
			global::com.hurlant.util.CType.__hx_ctor_com_hurlant_util_CType(this);
		}
		
		
		public static void __hx_ctor_com_hurlant_util_CType(global::com.hurlant.util.CType __hx_this)
		{
		}
		
		
		/// <summary>
		/// Digit characters by value, for radixes up to 36 (Std2.string reads one per digit).
		/// </summary>
		public static string DIGITS = "0123456789abcdefghijklmnopqrstuvwxyz";
		
	}
}
