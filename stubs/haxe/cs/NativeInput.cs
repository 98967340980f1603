// Stand-in for Haxe's C# standard library (cs.io.NativeInput): reads a .NET stream.
namespace cs.io
{
	public class NativeInput : haxe.lang.HxObject
	{
		readonly System.IO.Stream stream;

		public NativeInput(System.IO.Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		/// Reads to the end of the stream (in blocks of bufsize bytes, 16384 when null).
		/// </summary>
		public haxe.io.Bytes readAll(haxe.lang.Null<int> bufsize)
		{
			System.IO.MemoryStream all = new System.IO.MemoryStream();
			this.stream.CopyTo(all, bufsize.hasValue && bufsize.value > 0 ? bufsize.value : 16384);
			return haxe.io.Bytes.ofData(all.ToArray());
		}
	}
}
