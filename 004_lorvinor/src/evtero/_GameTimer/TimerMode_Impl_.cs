namespace evtero._GameTimer
{
	/// <summary>
	/// The engine timer modes under the names the game's code reads: ONLY_ONCE fires once and
	/// stops, RESET_ON_COMPLETE starts the period again after each firing.
	/// </summary>
	public sealed class TimerMode_Impl_
	{
		public static global::Evtero.GameTimer.TimerMode get_ONLY_ONCE()
		{
			return global::Evtero.GameTimer.TimerMode.OnlyOnce;
		}
		
		
		public static global::Evtero.GameTimer.TimerMode get_RESET_ON_COMPLETE()
		{
			return global::Evtero.GameTimer.TimerMode.ResetOnComplete;
		}
	}
}
