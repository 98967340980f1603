namespace lorvinor.targetlist
{
	/// <summary>
	/// Under the flash the row shows the competitor it changes to.
	/// </summary>
	public class TargetCompetitorPresenter_dissolveAnimation_238__Fun : global::haxe.lang.Function
	{
		public TargetCompetitorPresenter_dissolveAnimation_238__Fun(global::lorvinor.targetlist.TargetCompetitorPresenter _gthis, global::lorvinor.models.CompetitorModel data) : base(0, 0)
		{
			this._gthis = _gthis;
			this.data = data;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.@setData(this.data);
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetCompetitorPresenter _gthis;
		
		public global::lorvinor.models.CompetitorModel data;
		
	}
}
