namespace lorvinor.leagueservice
{
	/// <summary>
	/// Reads the league service settings from the raw dynamic config: the service URL, which ends
	/// with "/" so that the request paths can be appended to it.
	/// </summary>
	public class LeagueServiceConfigWrapper : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		static LeagueServiceConfigWrapper()
		{
			global::lorvinor.leagueservice.LeagueServiceConfigWrapper.LEAGUE_SERVICE_URL = "LeagueServiceUrl";
		}
		
		
		public LeagueServiceConfigWrapper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueServiceConfigWrapper(global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
		{
			global::lorvinor.leagueservice.LeagueServiceConfigWrapper.__hx_ctor_pf_leagueservice_LeagueServiceConfigWrapper(this, projectConfig, uriProvider);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_LeagueServiceConfigWrapper(global::lorvinor.leagueservice.LeagueServiceConfigWrapper __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
		{
			__hx_this._rawConfig = projectConfig.getRawDynamicConfig();
			__hx_this._uriProvider = uriProvider;
		}
		
		
		public static string LEAGUE_SERVICE_URL;
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _rawConfig;
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		/// <summary>
		/// A missing URL is an empty string, still passed through convertUrl, as for the other
		/// services.
		/// </summary>
		public virtual string getLeagueServiceUrl()
		{
			return this._uriProvider.convertUrl(this._rawConfig.getStringOrDefault(global::lorvinor.leagueservice.LeagueServiceConfigWrapper.LEAGUE_SERVICE_URL, ""));
		}
		
		
	}
}
