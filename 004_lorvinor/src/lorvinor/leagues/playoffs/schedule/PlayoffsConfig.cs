/*
 * Typed reader over the raw dynamic config. The three keys are set once in the static constructor.
 * The instance fetches the raw config a single time at construction, and each getter then queries
 * that raw config with a default every time it is called.
 */
namespace lorvinor.leagues.playoffs.schedule
{
	/// <summary>
	/// The playoffs settings of the raw dynamic config: whether the schedule shows the real dates and
	/// prize pool or the server's texts, and the version suffixes of the playoffs packages.
	/// </summary>
	public class PlayoffsConfig : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// These keys are plain static fields, not readonly, so changing one changes the lookup for
		/// every instance.
		/// </summary>
		static PlayoffsConfig()
		{
			global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.SHOW_REAL_DATA_KEY = "PlayoffScheduleShowRealData";
			global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.SCHEDULE_ASSETS_SUFFIX_KEY = "PlayoffsScheduleAssetSuffix";
			global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.OBJECTS_ASSETS_SUFFIX_KEY = "PlayoffsObjectsAssetSuffix";
		}
		
		
		/// <summary>
		/// Leaves _rawConfig unset, so every getter would dereference null until the static init
		/// method runs.
		/// </summary>
		public PlayoffsConfig(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayoffsConfig(global::lorvinor.dynamicconfig.IProjectConfig projectConfig)
		{
			global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.__hx_ctor_pf_leagues_playoffs_schedule_PlayoffsConfig(this, projectConfig);
		}
		
		
		public static void __hx_ctor_pf_leagues_playoffs_schedule_PlayoffsConfig(global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig)
		{
			// getRawDynamicConfig is called once, and the getters below keep using this reference.
			__hx_this._rawConfig = projectConfig.getRawDynamicConfig();
		}
		
		
		public static string SHOW_REAL_DATA_KEY;
		
		public static string SCHEDULE_ASSETS_SUFFIX_KEY;
		
		public static string OBJECTS_ASSETS_SUFFIX_KEY;
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _rawConfig;
		
		public virtual bool get_playoffScheduleShowRealData()
		{
			// Defaults to false.
			return this._rawConfig.getBoolOrDefault(global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.SHOW_REAL_DATA_KEY, false);
		}
		
		
		public virtual string get_schedulePackageVersionSuffix()
		{
			// Read on every call; the value is passed through as the raw config returns it.
			return this._rawConfig.getStringOrDefault(global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.SCHEDULE_ASSETS_SUFFIX_KEY, "");
		}
		
		
		public virtual string get_objectsPackageVersionSuffix()
		{
			return this._rawConfig.getStringOrDefault(global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig.OBJECTS_ASSETS_SUFFIX_KEY, "");
		}
		
		
	}
}
