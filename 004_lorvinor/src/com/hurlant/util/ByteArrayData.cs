namespace com.hurlant.util
{
	/// <summary>
	/// Byte data that an IPRNG is seeded with and an IRandom hands out.
	/// </summary>
	public class ByteArrayData : global::haxe.lang.HxObject
	{
	}
}
