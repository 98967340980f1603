// Stand-in for Haxe's standard library (haxe.io.Bytes): a byte buffer over byte[]; text is UTF-8.
namespace haxe.io
{
	public class Bytes : haxe.lang.HxObject
	{
		public int length;

		public byte[] b;

		public Bytes(int length, byte[] b)
		{
			this.length = length;
			this.b = b;
		}

		public static haxe.io.Bytes alloc(int length)
		{
			return new haxe.io.Bytes(length, new byte[length]);
		}

		public static haxe.io.Bytes ofData(byte[] b)
		{
			return new haxe.io.Bytes(b.Length, b);
		}

		public static haxe.io.Bytes ofString(string s)
		{
			return ofData(System.Text.Encoding.UTF8.GetBytes(s));
		}

		public string toString()
		{
			return System.Text.Encoding.UTF8.GetString(this.b, 0, this.length);
		}

		public override string ToString()
		{
			return this.toString();
		}
	}
}
