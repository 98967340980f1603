namespace system._UriFormat
{
	/// <summary>
	/// How URI parts are written: 1 escaped, 2 unescaped, 3 unescaped except the characters that
	/// would change the meaning of the URI.
	/// </summary>
	public sealed class UriFormat_Impl_
	{
		public static bool less(int this1, int value)
		{
			return this1 < value;
		}
		
		
		public static bool more(int this1, int value)
		{
			return this1 > value;
		}
		
	}
}
