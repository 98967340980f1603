// Stand-in for the msbridge Haxe-to-C# bridge library (outside code that can't be had): the
// BytesArraySegmentWrapper abstract that turns a Haxe int array of byte values into a .NET
// ArraySegment<byte>. It takes Haxe's Array<int>, so it is compiled into 004 with the Haxe runtime.
namespace msbridge.wrappers._BytesArraySegmentWrapper
{
	public sealed class BytesArraySegmentWrapper_Impl_
	{
		/// <summary>
		/// Each int keeps its low eight bits; the segment spans the whole new byte array.
		/// </summary>
		public static global::System.ArraySegment<byte> fromIntArray(global::Array<int> array)
		{
			byte[] bytes = new byte[array.length];
			for (int i = 0; i < array.length; i++)
			{
				bytes[i] = (byte) array[i];
			}
			return new global::System.ArraySegment<byte>(bytes);
		}
	}
}
