/*
 * Called with no arguments after the last builder, it sets the shared completion source to
 * Unit.NOTHING, so the code awaiting feature setup can go on.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Every feature controller is built: the features are ready.
	/// </summary>
	public class GameTableController_initFeaturesControllers_150__Fun : global::haxe.lang.Function
	{
		public GameTableController_initFeaturesControllers_150__Fun(global::hxasync.TaskCompletionSource<global::Unit> task, global::haxe.lang.Function errorCallback) : base(0, 0)
		{
			this.task = task;
			this.errorCallback = errorCallback;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> task;

		public global::haxe.lang.Function errorCallback;
		
		public override object __hx_invoke0_o()
		{
			this.task.setResult(global::Unit.NOTHING);
			return null;
		}
		
	}
}
