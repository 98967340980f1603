/*
 * _new builds and returns a fresh SignalBase0 on each call; the default assignment is replaced
 * straight away.
 */
namespace momo.signals._Signal0
{
	using momo.signals;
	
	public sealed class Signal0_Impl_
	{
		public static  global::momo.signals.SignalBase0 _new()
		{
			global::momo.signals.SignalBase0 this1 = default(global::momo.signals.SignalBase0);
			
			this1 = new global::momo.signals.SignalBase0();
			
			return this1;
		}
		
		
		public Signal0_Impl_()
		{
		}
		
		
	}
	
	
}
