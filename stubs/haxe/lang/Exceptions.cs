// Stand-in for Haxe's C# runtime (haxe.lang.HaxeException, Exceptions): a thrown value that is not a .NET
// exception travels inside a HaxeException; the last caught exception is kept per thread.
namespace haxe.lang
{
	public class HaxeException : System.Exception
	{
		public object obj;

		public HaxeException(object obj) : base(null, obj as System.Exception)
		{
			this.obj = obj;
		}

		public override string Message
		{
			get { return Runtime.toString(this.obj) ?? "null"; }
		}

		/// <summary>
		/// A .NET exception is thrown as it is; any other value is wrapped.
		/// </summary>
		public static System.Exception wrap(object obj)
		{
			System.Exception e = obj as System.Exception;
			if (e != null)
			{
				return e;
			}
			return new HaxeException(obj);
		}

		public override string ToString()
		{
			return "HaxeException: " + this.Message + System.Environment.NewLine + this.StackTrace;
		}
	}

	public class Exceptions
	{
		[System.ThreadStatic]
		public static System.Exception exception;
	}
}
