/*
 * Models the tooltip timer as a Haxe enum. TimerActive, at index 0, is created on each call with
 * its remaining milliseconds, while TimeOut and NoTimer are shared instances.
 */
namespace heat.rings.gametablemission.timer
{
	/// <summary>
	/// Timer shown on the game-table mission tooltip: running with the milliseconds left, run out,
	/// or no timer at all.
	/// </summary>
	public class TooltipTimerState : haxe.lang.ParamEnum
	{
		static TooltipTimerState()
		{
			// Index 0 gets no shared instance because TimerActive carries a value; the other two
			// are created once here.
			global::heat.rings.gametablemission.timer.TooltipTimerState.__hx_constructs = new string[]{"TimerActive", "TimeOut", "NoTimer"};
			global::heat.rings.gametablemission.timer.TooltipTimerState.TimeOut = new global::heat.rings.gametablemission.timer.TooltipTimerState(1, default(object[]));
			global::heat.rings.gametablemission.timer.TooltipTimerState.NoTimer = new global::heat.rings.gametablemission.timer.TooltipTimerState(2, default(object[]));
		}
		
		
		public TooltipTimerState(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static global::heat.rings.gametablemission.timer.TooltipTimerState TimerActive(double remainingTimeInMs)
		{
			// Each call returns a new instance holding the time as a boxed double.
			return new global::heat.rings.gametablemission.timer.TooltipTimerState(0, new object[]{((double) (remainingTimeInMs) )});
		}
		
		
		public static readonly global::heat.rings.gametablemission.timer.TooltipTimerState TimeOut;
		
		public static readonly global::heat.rings.gametablemission.timer.TooltipTimerState NoTimer;
		
		public override string getTag()
		{
			// Example: NoTimer has index 2 and returns the name NoTimer.
			return global::heat.rings.gametablemission.timer.TooltipTimerState.__hx_constructs[this.index];
		}
		
		
	}
}
