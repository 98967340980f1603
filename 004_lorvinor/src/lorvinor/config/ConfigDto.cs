namespace lorvinor.config{
	/// <summary>
	/// A server configuration the game can run against: its name, the URL of its dynamic config and
	/// the name shown in the server picker.
	/// </summary>
	public class ConfigDto : global::haxe.lang.HxObject
	{
		public ConfigDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public ConfigDto()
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
