namespace heat.rings.gametablemission.pointsanimation
{
	/// <summary>
	/// Splits the ring points of a collect into the crowns that fly to the ring: one crown a point,
	/// at most MAX_CROWNS crowns; with more points the first crowns carry one point more than the
	/// rest. For example 3 points fly as [1,1,1], 12 points as [3,3,2,2,2].
	/// </summary>
	public class AddPointsAnimationStrategy : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy
	{
		public AddPointsAnimationStrategy(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AddPointsAnimationStrategy()
		{
			global::heat.rings.gametablemission.pointsanimation.AddPointsAnimationStrategy.__hx_ctor_heat_rings_gametablemission_pointsanimation_AddPointsAnimationStrategy(this);
		}
		
		
		public static void __hx_ctor_heat_rings_gametablemission_pointsanimation_AddPointsAnimationStrategy(global::heat.rings.gametablemission.pointsanimation.AddPointsAnimationStrategy __hx_this)
		{
		}
		
		
		public static int MAX_CROWNS = 5;
		
		public virtual global::Array<int> getPointsAnimationSequence(int pointsCount)
		{
			global::Array<int> sequence = new global::Array<int>(new int[]{});
			int crowns = global::System.Math.Min(pointsCount, global::heat.rings.gametablemission.pointsanimation.AddPointsAnimationStrategy.MAX_CROWNS);
			int i = 0;
			while (( i < crowns ))
			{
				sequence.push(( ( pointsCount / crowns ) + ( ( i < ( pointsCount % crowns ) ) ? 1 : 0 ) ));
				i++;
			}
			
			return sequence;
		}
		
		
	}
}
