namespace com.hurlant.util
{
	/// <summary>
	/// Byte data that an IPRNG is seeded with and an IRandom hands out.
	/// </summary>
	public class ByteArrayData : global::haxe.lang.HxObject
	{
	public ByteArrayData(global::haxe.lang.EmptyObject empty)
	{
	}


	public ByteArrayData()
	{
		global::com.hurlant.util.ByteArrayData.__hx_ctor_com_hurlant_util_ByteArrayData(this);
	}


	public static void __hx_ctor_com_hurlant_util_ByteArrayData(global::com.hurlant.util.ByteArrayData __hx_this)
	{
	}


	}
}
