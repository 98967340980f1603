namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The ring's own step when it is achieved: its announcer speaks, from the table mission's
	/// sounds when they could be loaded.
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
			if (( this._gthis._gameTableMissionSounds != null ))
			{
				this._gthis._gameTableMissionSounds.playRingAchievedAnnouncerSound(this.ringId);
			}
			
			return null;
		}
		
		
		public int ringId;
		
		public global::heat.rings.collectringspoints.RingsTooltipPresenter _gthis;
		
	}
}
