namespace lorvinor.config
{
	/// <summary>
	/// A server configuration to play against: its name, the URL its config is downloaded from, and
	/// the name shown when configurations are offered for choice.
	/// </summary>
	public class ConfigDto : global::haxe.lang.HxObject
	{
		public ConfigDto(global::haxe.lang.EmptyObject empty)
		{
		}


		public ConfigDto()
		{
			global::lorvinor.config.ConfigDto.__hx_ctor_pf_config_ConfigDto(this);
		}


		public static void __hx_ctor_pf_config_ConfigDto(global::lorvinor.config.ConfigDto __hx_this)
		{
		}


		public static global::lorvinor.config.ConfigDto Create(string name, string url, string visualName)
		{
			global::lorvinor.config.ConfigDto config = new global::lorvinor.config.ConfigDto();
			config.name = name;
			config.url = url;
			config.visualName = visualName;
			return config;
		}


		public string name;

		public string url;

		public string visualName;

	}
}
