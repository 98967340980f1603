namespace heat.rings
{
	/// <summary>
	/// The outer catch of onInternalQueueMessage: an error goes on to its final step.
	/// </summary>
	public class RingsService_onInternalQueueMessage_366__Fun_0 : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_366__Fun_0(global::haxe.lang.Function onInternalDone) : base(1, 0)
		{
			this.onInternalDone = onInternalDone;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this.onInternalDone.__hx_invoke1_o(0.0, error);
			return null;
		}
		
		
		public global::haxe.lang.Function onInternalDone;
		
	}
}
