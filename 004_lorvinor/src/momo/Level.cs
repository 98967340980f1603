namespace momo
{
	/// <summary>
	/// Debug log levels as the printers read them: 1 and 2 errors, 4 warnings, 8 info, 16 to 64
	/// debug.
	/// </summary>
	public static class Level
	{
		public const int Error = 2;

		public const int Warn = 4;

		public const int Debug = 16;
	}
}
