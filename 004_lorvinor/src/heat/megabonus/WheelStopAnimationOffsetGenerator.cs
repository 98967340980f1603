namespace heat.megabonus
{
	/// <summary>
	/// Where in the won segment the wheel stops, as a part of the segment from its start: anywhere
	/// well inside it, close to its end for the edge stop, and at 0.65 to 0.8 for the roll-back,
	/// the range MegaBonusWheelState.startRollBack is made for.
	/// </summary>
	public class WheelStopAnimationOffsetGenerator : global::haxe.lang.HxObject, global::heat.megabonus.IWheelStopAnimationOffsetGenerator
	{
		public WheelStopAnimationOffsetGenerator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public WheelStopAnimationOffsetGenerator()
		{
			global::heat.megabonus.WheelStopAnimationOffsetGenerator.__hx_ctor_heat_megabonus_WheelStopAnimationOffsetGenerator(this);
		}
		
		
		public static void __hx_ctor_heat_megabonus_WheelStopAnimationOffsetGenerator(global::heat.megabonus.WheelStopAnimationOffsetGenerator __hx_this)
		{
		}
		
		
		public virtual double generateOffset(int wheelAnimation)
		{
			switch (wheelAnimation)
			{
				case 1:
				{
					return ( 0.9 + ( global::Math.rand.NextDouble() * 0.08 ) );
				}
				
				
				case 2:
				{
					return ( 0.65 + ( global::Math.rand.NextDouble() * 0.15 ) );
				}
				
				
				default:
				{
					return ( 0.2 + ( global::Math.rand.NextDouble() * 0.6 ) );
				}
				
			}
			
		}
		
		
	}
}
