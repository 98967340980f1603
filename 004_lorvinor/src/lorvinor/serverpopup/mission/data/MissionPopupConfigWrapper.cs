namespace lorvinor.serverpopup.mission.data
{
	/// <summary>
	/// What the dynamic config says about mission popups: where their background images are
	/// ("mission_popups:images_url", put before an image name that is not a full URL).
	/// </summary>
	public class MissionPopupConfigWrapper : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public MissionPopupConfigWrapper(global::haxe.lang.EmptyObject empty)
		{
		}

		public MissionPopupConfigWrapper(global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			global::lorvinor.serverpopup.mission.data.MissionPopupConfigWrapper.__hx_ctor_lorvinor_serverpopup_mission_data_MissionPopupConfigWrapper(this, config);
		}


		public static void __hx_ctor_lorvinor_serverpopup_mission_data_MissionPopupConfigWrapper(global::lorvinor.serverpopup.mission.data.MissionPopupConfigWrapper __hx_this, global::lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			__hx_this._config = config;
		}

		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;

		public virtual string getImageUrl(string image)
		{
			if (image == null || image == "" || image.IndexOf("://") >= 0)
			{
				return image;
			}
			return global::haxe.lang.Runtime.concat(this._config.getStringOrDefault("mission_popups:images_url", ""), image);
		}
	}
}
