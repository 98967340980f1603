namespace sydenor.common.screen
{
	/// <summary>
	/// The aspect type codes, named after the screen densities whose folders they once chose: MDPI
	/// is 3x2, HDPI 5x3, XHDPI 16x9 and XXHDPI 2x1.
	/// </summary>
	public static class ScreenDensityType
	{
		public const int MDPI = 1;
		
		public const int HDPI = 2;
		
		public const int XHDPI = 3;
		
		public const int XXHDPI = 4;
		
	}
}
