namespace lorvinor.onereward.topPanel
{
	/// <summary>
	/// The segmentation feature that turns OneReward on for a player, as the dynamic config names
	/// it ("one_reward:feature_id"); none when the config names none.
	/// </summary>
	public class OneRewardFeatureIdProvider : global::haxe.lang.HxObject, global::lorvinor.onereward.topPanel.IOneRewardFeatureIdProvider, global::hxautofac.IInjectable
	{
		public static string FEATURE_ID_KEY = "one_reward:feature_id";

		public OneRewardFeatureIdProvider(global::haxe.lang.EmptyObject empty)
		{
		}

		public OneRewardFeatureIdProvider(global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			global::lorvinor.onereward.topPanel.OneRewardFeatureIdProvider.__hx_ctor_lorvinor_onereward_topPanel_OneRewardFeatureIdProvider(this, config);
		}


		public static void __hx_ctor_lorvinor_onereward_topPanel_OneRewardFeatureIdProvider(global::lorvinor.onereward.topPanel.OneRewardFeatureIdProvider __hx_this, global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			__hx_this._config = config;
		}

		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;

		public virtual bool isFeatureIdDefined()
		{
			return this.getFeatureId() > 0;
		}

		public virtual int getFeatureId()
		{
			return this._config.getIntOrDefault(global::lorvinor.onereward.topPanel.OneRewardFeatureIdProvider.FEATURE_ID_KEY, 0);
		}
	}
}
