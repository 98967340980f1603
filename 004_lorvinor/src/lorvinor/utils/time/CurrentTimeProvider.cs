/*
 * Reads the system clock on every call and keeps no state.
 */
namespace lorvinor.utils.time
{
	/// <summary>
	/// The current time in milliseconds since 1970-01-01 UTC.
	/// </summary>
	public class CurrentTimeProvider : global::haxe.lang.HxObject, global::lorvinor.utils.time.ICurrentTimeProvider, global::hxautofac.IInjectable
	{
		public CurrentTimeProvider(global::haxe.lang.EmptyObject empty)
		{
		}


		public CurrentTimeProvider()
		{
			global::lorvinor.utils.time.CurrentTimeProvider.__hx_ctor_pf_utils_time_CurrentTimeProvider(this);
		}


		public static void __hx_ctor_pf_utils_time_CurrentTimeProvider(global::lorvinor.utils.time.CurrentTimeProvider __hx_this)
		{
		}


		public virtual double getCurrentTimeStamp()
		{
			// A tick is 100 ns, so 10000 ticks make one millisecond; one second past epochTicks
			// gives 10,000,000 / 10000 = 1000.0, and any sub-millisecond fraction is kept.
			return (global::System.DateTime.UtcNow.Ticks - global::Date.epochTicks) / 10000d;
		}

	}
}
