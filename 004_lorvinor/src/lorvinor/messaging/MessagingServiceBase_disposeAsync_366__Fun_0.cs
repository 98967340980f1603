namespace lorvinor.messaging
{
	/// <summary>
	/// The catch of disposeAsync: an error goes to its end; null, a disconnect that went well, ends it there.
	/// </summary>
	public class MessagingServiceBase_disposeAsync_366__Fun_0 : global::haxe.lang.Function
	{
		public MessagingServiceBase_disposeAsync_366__Fun_0(global::haxe.lang.Function step) : base(1, 0)
		{
			this.step = step;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			if (error != null)
			{
				this.step.__hx_invoke1_o(0.0, error);
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function step;
		
	}
}
