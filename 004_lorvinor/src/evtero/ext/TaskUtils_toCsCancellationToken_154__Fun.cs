/*
 * Cancels the wrapped CancellationTokenSource when invoked with no arguments, so a plain callback
 * can trigger a .NET CancellationToken.
 */
namespace evtero.ext
{
	public class TaskUtils_toCsCancellationToken_154__Fun : global::haxe.lang.Function
	{
		public TaskUtils_toCsCancellationToken_154__Fun(global::System.Threading.CancellationTokenSource tcs) : base(0, 0)
		{
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke0_o() {
			tcs.Cancel();
			return null;
		}
		
		public global::System.Threading.CancellationTokenSource tcs;
	}
}
