/*
 * _new returns a new SignalBase3 typed by its three type arguments, and each call allocates a
 * separate instance.
 */
namespace momo.signals._Signal3
{
	using momo.signals;
	
	public sealed class Signal3_Impl_
	{
		public static  global::momo.signals.SignalBase3<A,B,C> _new<A, B, C>()
		{
			global::momo.signals.SignalBase3<A,B,C> this1 = default(global::momo.signals.SignalBase3<A,B,C>);
			
			this1 = new global::momo.signals.SignalBase3<A,B,C>();
			
			return this1;
		}
		
		
		public Signal3_Impl_()
		{
		}
		
		
	}
	
	
}
