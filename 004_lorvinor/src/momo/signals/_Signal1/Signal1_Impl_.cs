namespace momo.signals._Signal1
{
	using momo.signals;
	
	/// <summary>
	/// Factory for one-argument signals; each call returns a new SignalBase1 instance, never a
	/// shared one.
	/// </summary>
	public sealed class Signal1_Impl_
	{
		public static  global::momo.signals.SignalBase1<A> _new<A>()
		{
			global::momo.signals.SignalBase1<A> this1 = default(global::momo.signals.SignalBase1<A>);
			
			this1 = new global::momo.signals.SignalBase1<A>();
			
			return this1;
		}
		
		
		public Signal1_Impl_()
		{
		}
		
		
	}
	
	
}
