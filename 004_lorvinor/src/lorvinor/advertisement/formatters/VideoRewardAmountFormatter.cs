namespace lorvinor.advertisement.formatters
{
	/// <summary>
	/// The video reward as the lobby button shows it (short, with K, M or B) and as the popup
	/// shows it (in full).
	/// </summary>
	public class VideoRewardAmountFormatter : global::haxe.lang.HxObject, global::lorvinor.advertisement.formatters.IVideoRewardAmountFormatter, global::hxautofac.IInjectable
	{
		public VideoRewardAmountFormatter(global::haxe.lang.EmptyObject empty)
		{
		}

		public VideoRewardAmountFormatter()
		{
			global::lorvinor.advertisement.formatters.VideoRewardAmountFormatter.__hx_ctor_lorvinor_advertisement_formatters_VideoRewardAmountFormatter(this);
		}


		public static void __hx_ctor_lorvinor_advertisement_formatters_VideoRewardAmountFormatter(global::lorvinor.advertisement.formatters.VideoRewardAmountFormatter __hx_this)
		{
		}

		public virtual string formatReward(double reward)
		{
			return global::lorvinor.utils.TextUtils.amountToShortString(reward, false, false);
		}

		public virtual string formatRewardForPopup(double reward)
		{
			return global::lorvinor.utils.TextUtils.amountToString(reward, false);
		}
	}
}
