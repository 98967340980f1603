namespace heat.megabonus._MegaBonusWheelState
{
	/// <summary>
	/// How the wheel comes to rest on the won segment: well inside it, on the edge after a long
	/// hesitation, or past it and rolling back (MegaBonusWheelState rolls back for 2).
	/// </summary>
	public class WheelStopAnimation_Impl_
	{
		public static int INSIDE = 0;
		
		public static int EDGE = 1;
		
		public static int ROLL_BACK = 2;
		
		/// <summary>
		/// Each spin picks one of the three at random.
		/// </summary>
		public static int getRandomAnimationId()
		{
			return global::Std.random(3);
		}
		
		
	}
}
