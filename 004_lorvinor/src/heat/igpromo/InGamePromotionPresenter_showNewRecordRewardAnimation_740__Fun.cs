namespace heat.igpromo
{
	/// <summary>
	/// Runs on the new-record tooltip's "upgrade_record_amount" cue: the badge's label jumps to the
	/// new record amount.
	/// </summary>
	public class InGamePromotionPresenter_showNewRecordRewardAnimation_740__Fun : global::haxe.lang.Function
	{
		public InGamePromotionPresenter_showNewRecordRewardAnimation_740__Fun(double newAmount, global::heat.igpromo.InGamePromotionPresenter __temp_me162) : base(0, 0)
		{
			this.newAmount = newAmount;
			this.__temp_me162 = __temp_me162;
		}

		public double newAmount;

		public global::heat.igpromo.InGamePromotionPresenter __temp_me162;

		public override object __hx_invoke0_o()
		{
			this.__temp_me162.setRewardAmount(this.newAmount);
			return null;
		}
	}
}
