namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The ring's own step when it is achieved: its announcer speaks.
	/// </summary>
	public class RingsTooltipPresenter_showRingAchived_139__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_showRingAchived_139__Fun(int ringId, global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis) : base(0, 0)
		{
			this.ringId = ringId;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._sounds.playAnnouncerSound(this.ringId);
			return null;
		}
		
		
		public int ringId;
		
		public global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis;
		
	}
}
