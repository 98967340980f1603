/*
 * Encodes a hint command as a Haxe enum: Show and Stop are shared instances, while ShowAfterDelay
 * creates a new one holding its delay.
 */
namespace heat.rings.ftue
{
	/// <summary>
	/// What a button's first-time hint does: show now, show again after a delay (ms), or stop.
	/// </summary>
	public class RingsFtueAnimationState : haxe.lang.ParamEnum
	{
		static RingsFtueAnimationState()
		{
			// Index 1 is left without a shared instance because ShowAfterDelay carries a
			// parameter.
			global::heat.rings.ftue.RingsFtueAnimationState.__hx_constructs = new string[]{"Show", "ShowAfterDelay", "Stop"};
			global::heat.rings.ftue.RingsFtueAnimationState.Show = new global::heat.rings.ftue.RingsFtueAnimationState(0, default(object[]));
			global::heat.rings.ftue.RingsFtueAnimationState.Stop = new global::heat.rings.ftue.RingsFtueAnimationState(2, default(object[]));
		}
		
		
		public RingsFtueAnimationState(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.ftue.RingsFtueAnimationState Show;
		
		public static global::heat.rings.ftue.RingsFtueAnimationState ShowAfterDelay(double delay)
		{
			// RingsFtueModel passes its REPEAT_DELAY of 3000 here.
			return new global::heat.rings.ftue.RingsFtueAnimationState(1, new object[]{((double) (delay) )});
		}
		
		
		public static readonly global::heat.rings.ftue.RingsFtueAnimationState Stop;
		
		public override string getTag()
		{
			// Returns the constructor name for the index; for example, index 2 gives Stop.
			return global::heat.rings.ftue.RingsFtueAnimationState.__hx_constructs[this.index];
		}
		
		
	}
}
