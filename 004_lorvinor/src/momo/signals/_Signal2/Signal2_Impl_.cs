/*
 * _new returns a new SignalBase2 with the two given type arguments on every call, so no instance
 * is shared.
 */
namespace momo.signals._Signal2
{
	using momo.signals;
	
	public sealed class Signal2_Impl_
	{
		public static  global::momo.signals.SignalBase2<A,B> _new<A, B>()
		{
			global::momo.signals.SignalBase2<A,B> this1 = default(global::momo.signals.SignalBase2<A,B>);
			
			this1 = new global::momo.signals.SignalBase2<A,B>();
			
			return this1;
		}
		
		
		public Signal2_Impl_()
		{
		}
		
		
	}
	
	
}
