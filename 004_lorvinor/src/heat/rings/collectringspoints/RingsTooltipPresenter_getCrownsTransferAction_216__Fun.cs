namespace heat.rings.collectringspoints
{
	/// <summary>
	/// As a crown reaches the ring, the ring's counter shows the points it has now.
	/// </summary>
	public class RingsTooltipPresenter_getCrownsTransferAction_216__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_getCrownsTransferAction_216__Fun(global::haxe.lang.Function setRingsProgress, int ringProgress) : base(0, 0)
		{
			this.setRingsProgress = setRingsProgress;
			this.ringProgress = ringProgress;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.setRingsProgress.__hx_invoke1_o(0.0, this.ringProgress);
			return null;
		}
		
		
		public global::haxe.lang.Function setRingsProgress;
		
		public int ringProgress;
		
	}
}
