namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Runs when every crown of the sequence has been made: the crowns are ready.
	/// </summary>
	public class RingsTooltipPresenter_prepareCrownsForAnimation_131__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_prepareCrownsForAnimation_131__Fun(global::hxasync.TaskCompletionSource<global::Unit> completionSource) : base(0, 0)
		{
			this.completionSource = completionSource;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.completionSource.setResult(null);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> completionSource;
		
	}
}
