namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The first step of the transfer: the tooltip shows the ring and its points before the crowns fly.
	/// </summary>
	public class RingsTooltipPresenter_startBonusTransferAnimation_114__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_startBonusTransferAnimation_114__Fun(global::haxe.lang.Function updateMission, int ringId, int targetPoints, int startPoints) : base(0, 0)
		{
			this.updateMission = updateMission;
			this.ringId = ringId;
			this.targetPoints = targetPoints;
			this.startPoints = startPoints;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.updateMission.__hx_invoke3_o(0.0, this.startPoints, 0.0, this.targetPoints, 0.0, this.ringId);
			return null;
		}
		
		
		public global::haxe.lang.Function updateMission;
		
		public int ringId;
		
		public int targetPoints;
		
		public int startPoints;
		
	}
}
