namespace system._UriComponents
{
	/// <summary>
	/// Bit set of URI parts: scheme 1, user info 2, host 4, port 8, path 16, query 32, fragment 64,
	/// strong port 128; the sign bit stands for the serialization form.
	/// </summary>
	public sealed class UriComponents_Impl_
	{
		public static int and(int this1, int value)
		{
			return this1 & value;
		}
		
		
		public static int or(int this1, int value)
		{
			return this1 | value;
		}
		
		
		/// <summary>
		/// Compares with a number of any boxed type, so 0 and 0.0 count as equal.
		/// </summary>
		public static bool notEquals(int this1, object value)
		{
			return !global::haxe.lang.Runtime.eq(((object) (this1) ), value);
		}
		
	}
}
