/*
 * A no-argument callback that keeps a target competitor presenter and a points value and, when
 * invoked, passes that value to the presenter's setPoints.
 */
namespace lorvinor.targetlist
{
	/// <summary>
	/// The points of the row change to the points won.
	/// </summary>
	public class TargetCompetitorPresenter_winningPointsAnimation_218__Fun : global::haxe.lang.Function
	{
		public TargetCompetitorPresenter_winningPointsAnimation_218__Fun(global::lorvinor.targetlist.TargetCompetitorPresenter _gthis, double winningPoints) : base(0, 0)
		{
			this._gthis = _gthis;
			this.winningPoints = winningPoints;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.setPoints(this.winningPoints);
			// Gives the caller nothing back.
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter _gthis;
		
		public double winningPoints;
		
	}
}
