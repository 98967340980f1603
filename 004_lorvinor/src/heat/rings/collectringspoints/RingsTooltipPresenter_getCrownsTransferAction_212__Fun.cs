namespace heat.rings.collectringspoints
{
	/// <summary>
	/// As a crown leaves the bonus, the bonus label shows the points still to go.
	/// </summary>
	public class RingsTooltipPresenter_getCrownsTransferAction_212__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_getCrownsTransferAction_212__Fun(global::haxe.lang.Function bonusRingsPoints, int pointsForTransfer) : base(0, 0)
		{
			this.bonusRingsPoints = bonusRingsPoints;
			this.pointsForTransfer = pointsForTransfer;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.bonusRingsPoints.__hx_invoke1_o(0.0, this.pointsForTransfer);
			return null;
		}
		
		
		public global::haxe.lang.Function bonusRingsPoints;
		
		public int pointsForTransfer;
		
	}
}
