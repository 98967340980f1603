namespace heat.igpromo
{
	/// <summary>
	/// The reward update kept for the next idle point: it shows the change from the old amount to
	/// the new one with the animation the server asked for.
	/// </summary>
	public class InGamePromotionPresenter_scheduleRewardUpdate_489__Fun : global::haxe.lang.Function
	{
		public InGamePromotionPresenter_scheduleRewardUpdate_489__Fun(global::haxe.lang.Function showRewardUpdate, int updateAnim, double newRewardAmount, double prevRewardAmount) : base(0, 0)
		{
			this.showRewardUpdate = showRewardUpdate;
			this.updateAnim = updateAnim;
			this.newRewardAmount = newRewardAmount;
			this.prevRewardAmount = prevRewardAmount;
		}

		public global::haxe.lang.Function showRewardUpdate;

		public int updateAnim;

		public double newRewardAmount;

		public double prevRewardAmount;

		public override object __hx_invoke0_o()
		{
			return this.showRewardUpdate.__hx_invoke3_o(this.prevRewardAmount, global::haxe.lang.Runtime.undefined, this.newRewardAmount, global::haxe.lang.Runtime.undefined, this.updateAnim, global::haxe.lang.Runtime.undefined);
		}
	}
}
