namespace heat.megabonus
{
	/// <summary>
	/// Switches of the mega bonus wheel: LOG_ENABLED turns on the wheel state's step-by-step log,
	/// which is off in the game.
	/// </summary>
	public class WheelParameters
	{
		public static bool LOG_ENABLED = false;
		
	}
}
