namespace heat.rings.gametablemission
{
	/// <summary>
	/// Timing of the rings mission panel's animations at the table.
	/// </summary>
	public class GameTableRingsMissionAnimationHelper
	{
		public static double MIN_PROGRESS_BAR_DURATION = 300.0;
		
		public static double FULL_PROGRESS_BAR_DURATION = 1500.0;
		
		/// <summary>
		/// The bar takes the part of the full duration that the points cover of the target, but at
		/// least the minimum: going from 0 to 50 of 100 takes 750 ms.
		/// </summary>
		public static double getUpdateProgressBarAnimationDuration(int fromValue, int toValue, int targetValue)
		{
			if (( targetValue <= 0 ))
			{
				return global::heat.rings.gametablemission.GameTableRingsMissionAnimationHelper.MIN_PROGRESS_BAR_DURATION;
			}
			
			double share = ( global::System.Math.Abs(( toValue - fromValue )) / ((double) (targetValue) ) );
			return global::System.Math.Max(global::heat.rings.gametablemission.GameTableRingsMissionAnimationHelper.MIN_PROGRESS_BAR_DURATION, ( global::System.Math.Min(share, 1.0) * global::heat.rings.gametablemission.GameTableRingsMissionAnimationHelper.FULL_PROGRESS_BAR_DURATION ));
		}
		
		
	}
}
