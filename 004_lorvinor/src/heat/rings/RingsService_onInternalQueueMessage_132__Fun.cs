/*
 * Zero-argument function that forwards its call to onCurrentIterationDone and returns null, so
 * that callback can be passed wherever a no-argument haxe.lang.Function is expected.
 */
namespace heat.rings
{
	/// <summary>
	/// Ends the iteration over the message's updates.
	/// </summary>
	public class RingsService_onInternalQueueMessage_132__Fun : global::haxe.lang.Function
	{
		public RingsService_onInternalQueueMessage_132__Fun(global::haxe.lang.Function onCurrentIterationDone) : base(0, 0)
		{
			this.onCurrentIterationDone = onCurrentIterationDone;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.onCurrentIterationDone.__hx_invoke0_o();
			return null;
		}
		
		
		public global::haxe.lang.Function onCurrentIterationDone;
		
	}
}
