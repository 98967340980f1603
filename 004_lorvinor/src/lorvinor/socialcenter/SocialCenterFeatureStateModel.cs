namespace lorvinor.socialcenter
{
	/// <summary>
	/// Whether the social center is on ("SocialCenterEnabled" in the dynamic config) and whether
	/// the lobby may point the player at gifts waiting for him ("AvailableGiftsLobbyTooltipEnabled").
	/// Both are off unless the config turns them on.
	/// </summary>
	public class SocialCenterFeatureStateModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public static string SOCIAL_CENTER_ENABLED = "SocialCenterEnabled";

		public static string AVAILABLE_GIFTS_LOBBY_TOOLTIP_ENABLED = "AvailableGiftsLobbyTooltipEnabled";

		public SocialCenterFeatureStateModel(global::haxe.lang.EmptyObject empty)
		{
		}

		public SocialCenterFeatureStateModel(global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			global::lorvinor.socialcenter.SocialCenterFeatureStateModel.__hx_ctor_lorvinor_socialcenter_SocialCenterFeatureStateModel(this, config);
		}


		public static void __hx_ctor_lorvinor_socialcenter_SocialCenterFeatureStateModel(global::lorvinor.socialcenter.SocialCenterFeatureStateModel __hx_this, global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			__hx_this._config = config;
			__hx_this.socialCenterStatusChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;

		public global::momo.signals.SignalBase0 socialCenterStatusChanged;

		public virtual bool get_isSocialCenterEnabled()
		{
			return this._config.getBoolOrDefault(global::lorvinor.socialcenter.SocialCenterFeatureStateModel.SOCIAL_CENTER_ENABLED, false);
		}

		public virtual bool get_isAvailableGiftsLobbyTooltipEnabled()
		{
			return this._config.getBoolOrDefault(global::lorvinor.socialcenter.SocialCenterFeatureStateModel.AVAILABLE_GIFTS_LOBBY_TOOLTIP_ENABLED, false);
		}
	}
}
