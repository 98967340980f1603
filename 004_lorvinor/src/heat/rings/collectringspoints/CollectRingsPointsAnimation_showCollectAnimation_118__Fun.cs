namespace heat.rings.collectringspoints
{
	/// <summary>
	/// When the crowns are about to fly, the bonus view shows its points; the flight waits until
	/// they are shown.
	/// </summary>
	public class CollectRingsPointsAnimation_showCollectAnimation_118__Fun : global::haxe.lang.Function
	{
		public CollectRingsPointsAnimation_showCollectAnimation_118__Fun(global::heat.rings.collectringspoints.IRingPointsBonusView bonusView, global::hxasync.cancellation.CancellationToken cancellationToken) : base(0, 0)
		{
			this.bonusView = bonusView;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return new global::momo.ext.actions.AwaitTaskAction(this.bonusView.waitForPointsShown(this.cancellationToken));
		}
		
		
		public global::heat.rings.collectringspoints.IRingPointsBonusView bonusView;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
}
