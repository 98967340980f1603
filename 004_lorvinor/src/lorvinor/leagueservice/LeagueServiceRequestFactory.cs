/*
 * Builds league service API request messages from a base URL supplied by
 * LeagueServiceConfigWrapper. Each create method picks a base URL and a path segment and passes
 * both to the inherited createApiRequestWithParameters, with a new TelraniaSessionRequestDTO and
 * the GET method. The URL helpers build on one another. With B as the configured URL, the users
 * URL is B + "users/{id}/", the subdivision URL appends "subdivision/", and the playoff base is B
 * + "playoff/". _config must be set, by the configuring constructor or __hx_setField, before any
 * URL or request method is called. The reflection overrides map field hashes to _config, to
 * closures over the methods, or to direct calls.
 */
#pragma warning disable 109


namespace lorvinor.leagueservice {
	public class LeagueServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::hxautofac.IInjectable, global::lorvinor.leagueservice.ILeagueServiceRequestFactory {
		/// <summary>
		/// Sets the path segments that the request methods append to the base URLs.
		/// </summary>
		static LeagueServiceRequestFactory() {
			unchecked {
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_USERS_LOBBY = "lobby";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_USERS_SCORE_SNAPSHOT = "scoreSnapshot";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_LEAGUES = "leagues";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_LEAGUE_GROUPS = "leagueGroups";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_PRIZES_ON_PLACES = "prizesOnPlaces";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_PLAYOFF = "playoff";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_HALL_OF_FAME = "hallOfFame";
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_TROPHIES = "trophies";
			}
		}
		
		
		/// <summary>
		/// Runs no initialization, so _config stays null until it is assigned.
		/// </summary>
		public LeagueServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			
			#line default
		}
		
		
		public LeagueServiceRequestFactory(global::lorvinor.leagueservice.LeagueServiceConfigWrapper serviceConfig) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::lorvinor.leagueservice.LeagueServiceRequestFactory.__hx_ctor_pf_leagueservice_LeagueServiceRequestFactory(this, serviceConfig);
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Base class initialization runs first, then the config is stored. Every URL method reads
		/// the config through getBaseUrl.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_LeagueServiceRequestFactory(global::lorvinor.leagueservice.LeagueServiceRequestFactory __hx_this, global::lorvinor.leagueservice.LeagueServiceConfigWrapper serviceConfig) {
			unchecked {
				global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(__hx_this);
				__hx_this._config = serviceConfig;
			}
		}
		
		
		/// <summary>
		/// The path comes out as B + "users/" + userId + "/lobby".
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetLobbyRequest(string userId) {
			unchecked {
				return this.createApiRequestWithParameters(this.getUsersUrl(userId), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_USERS_LOBBY, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetScoreSnapshotRequest(string userId) {
			unchecked {
				return this.createApiRequestWithParameters(this.getUsersUrl(userId), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_USERS_SCORE_SNAPSHOT, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetLeaguesRequest() {
			unchecked {
				return this.createApiRequestWithParameters(this.getBaseUrl(), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_LEAGUES, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		/// <summary>
		/// The id is appended after a slash, so leagueId 7 gives the segment "leagues/7" under B.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetLeagueRequest(int leagueId) {
			unchecked {
				return this.createApiRequestWithParameters(this.getBaseUrl(), global::haxe.lang.Runtime.concat(global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_LEAGUES, global::haxe.lang.Runtime.concat("/", global::haxe.lang.Runtime.toString(leagueId))), new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetLeagueGroupsRequest() {
			unchecked {
				return this.createApiRequestWithParameters(this.getBaseUrl(), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_LEAGUE_GROUPS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		/// <summary>
		/// As with leagues, groupdId 3 gives the segment "leagueGroups/3" under B.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetLeagueGroupRequest(int groupdId) {
			unchecked {
				return this.createApiRequestWithParameters(this.getBaseUrl(), global::haxe.lang.Runtime.concat(global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_LEAGUE_GROUPS, global::haxe.lang.Runtime.concat("/", global::haxe.lang.Runtime.toString(groupdId))), new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		/// <summary>
		/// The path comes out as B + "users/" + userId + "/subdivision/prizesOnPlaces".
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPrizesOnPlacesRequest(string userId) {
			unchecked {
				return this.createApiRequestWithParameters(this.getUserSubdivisionUrl(userId), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_PRIZES_ON_PLACES, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPlayoffsRequest() {
			unchecked {
				return this.createApiRequestWithParameters(this.getBaseUrl(), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_PLAYOFF, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		/// <summary>
		/// The hall of fame lives under the playoff base URL, giving B + "playoff/hallOfFame".
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetHallOfFameRequest() {
			unchecked {
				return this.createApiRequestWithParameters(this.getBasePlayoffUrl(), global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_HALL_OF_FAME, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		/// <summary>
		/// The player id itself is the path segment, giving B + "playoff/trophies/" + playerId.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPlayoffTrophiesRequest(string playerId) {
			unchecked {
				return this.createApiRequestWithParameters(this.getPlayoffTrophiesUrl(), playerId, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
			}
		}
		
		
		/// <summary>
		/// Every URL in this class starts from this value. No separator is added after it, so any
		/// slash before "users/" or "playoff/" has to come from the configured URL.
		/// </summary>
		public virtual string getBaseUrl() {
			unchecked {
				return this._config.getLeagueServiceUrl();
			}
		}
		
		
		/// <summary>
		/// userId is inserted as given, so "42" yields B + "users/42/". The trailing slash lets the
		/// request methods append a segment directly.
		/// </summary>
		public virtual string getUsersUrl(string userId) {
			unchecked {
				return global::haxe.lang.Runtime.concat(this.getBaseUrl(), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("users/", userId), "/"));
			}
		}
		
		
		/// <summary>
		/// Extends the per-user URL, so "42" yields B + "users/42/subdivision/".
		/// </summary>
		public virtual string getUserSubdivisionUrl(string userId) {
			unchecked {
				return global::haxe.lang.Runtime.concat(this.getUsersUrl(userId), "subdivision/");
			}
		}
		
		
		/// <summary>
		/// Reuses the API_PLAYOFF segment with a trailing slash, so playoff sub-resources nest
		/// under it.
		/// </summary>
		public virtual string getBasePlayoffUrl() {
			unchecked {
				return global::haxe.lang.Runtime.concat(this.getBaseUrl(), global::haxe.lang.Runtime.concat(global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_PLAYOFF, "/"));
			}
		}
		
		
		/// <summary>
		/// Builds B + "playoff/trophies/". The trailing slash is required because the player id is
		/// appended as the segment.
		/// </summary>
		public virtual string getPlayoffTrophiesUrl() {
			unchecked {
				return global::haxe.lang.Runtime.concat(this.getBasePlayoffUrl(), global::haxe.lang.Runtime.concat(global::lorvinor.leagueservice.LeagueServiceRequestFactory.API_TROPHIES, "/"));
			}
		}
		
		
		/// <summary>
		/// Only the hash also used for _config in __hx_getField is handled here, assigned with a
		/// cast. All other hashes are passed to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 910780513:
					{
						this._config = ((global::lorvinor.leagueservice.LeagueServiceConfigWrapper) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Several listed hashes explicitly defer to the base class, which the default case also
		/// does. Method hashes return a Closure bound to this instance, and the _config hash
		/// returns the field value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 65368349:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 999781975:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1133347103:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1194773160:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1410324075:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1526270448:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1559191715:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1601400381:
					{
						return new global::haxe.lang.Closure(this, "createGetPlayoffsRequest", 1601400381);
					}
					
					
					case 1906884563:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
					
					case 1914808393:
					{
						return new global::haxe.lang.Closure(this, "createGetPrizesOnPlacesRequest", 1914808393);
					}
					
					
					case 1959743634:
					{
						return new global::haxe.lang.Closure(this, "createGetHallOfFameRequest", 1959743634);
					}
					
					
					case 1967193251:
					{
						return new global::haxe.lang.Closure(this, "getUserSubdivisionUrl", 1967193251);
					}
					
					
					case 1994637318:
					{
						return new global::haxe.lang.Closure(this, "createGetLeagueRequest", 1994637318);
					}
					
					
					case 2102338024:
					{
						return new global::haxe.lang.Closure(this, "getBaseUrl", 2102338024);
					}
					
					
					case 277133019:
					{
						return new global::haxe.lang.Closure(this, "getBasePlayoffUrl", 277133019);
					}
					
					
					case 1285288377:
					{
						return new global::haxe.lang.Closure(this, "createGetLeagueGroupRequest", 1285288377);
					}
					
					
					case 1978046802:
					{
						return new global::haxe.lang.Closure(this, "createGetLeagueGroupsRequest", 1978046802);
					}
					
					
					case 457266304:
					{
						return new global::haxe.lang.Closure(this, "createGetPlayoffTrophiesRequest", 457266304);
					}
					
					
					case 785233084:
					{
						return new global::haxe.lang.Closure(this, "getPlayoffTrophiesUrl", 785233084);
					}
					
					
					case 910780513:
					{
						return this._config;
					}
					
					
					case 1222574067:
					{
						return new global::haxe.lang.Closure(this, "createGetLobbyRequest", 1222574067);
					}
					
					
					case 1243890493:
					{
						return new global::haxe.lang.Closure(this, "getUsersUrl", 1243890493);
					}
					
					
					case 1249070693:
					{
						return new global::haxe.lang.Closure(this, "createGetLeaguesRequest", 1249070693);
					}
					
					
					case 395131987:
					{
						return new global::haxe.lang.Closure(this, "createGetScoreSnapshotRequest", 395131987);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Each method hash calls the method directly. Arguments are taken only from dynargs[0],
		/// converted with Runtime.toString or Runtime.toInt to match the parameter type. Unlisted
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 65368349:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 999781975:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1133347103:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1194773160:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1410324075:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1526270448:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1559191715:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1601400381:
					{
						return this.createGetPlayoffsRequest();
					}
					
					
					case 1906884563:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
					
					case 1914808393:
					{
						return this.createGetPrizesOnPlacesRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1959743634:
					{
						return this.createGetHallOfFameRequest();
					}
					
					
					case 1967193251:
					{
						return this.getUserSubdivisionUrl(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1994637318:
					{
						return this.createGetLeagueRequest(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 2102338024:
					{
						return this.getBaseUrl();
					}
					
					
					case 277133019:
					{
						return this.getBasePlayoffUrl();
					}
					
					
					case 1285288377:
					{
						return this.createGetLeagueGroupRequest(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1978046802:
					{
						return this.createGetLeagueGroupsRequest();
					}
					
					
					case 457266304:
					{
						return this.createGetPlayoffTrophiesRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 785233084:
					{
						return this.getPlayoffTrophiesUrl();
					}
					
					
					case 1222574067:
					{
						return this.createGetLobbyRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1243890493:
					{
						return this.getUsersUrl(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1249070693:
					{
						return this.createGetLeaguesRequest();
					}
					
					
					case 395131987:
					{
						return this.createGetScoreSnapshotRequest(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// _config is pushed before the base class adds its own fields.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("_config");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
			
			#line default
		}
		
		
		/// <summary>
		/// Path segment for a user's lobby, appended after the per-user URL.
		/// </summary>
		public static string API_USERS_LOBBY;
		
		/// <summary>
		/// Path segment for a user's score snapshot, appended after the per-user URL.
		/// </summary>
		public static string API_USERS_SCORE_SNAPSHOT;
		
		/// <summary>
		/// Used alone for the league list and with "/" plus an id for a single league.
		/// </summary>
		public static string API_LEAGUES;
		
		/// <summary>
		/// Used alone for the group list and with "/" plus an id for a single group.
		/// </summary>
		public static string API_LEAGUE_GROUPS;
		
		public static string API_PRIZES_ON_PLACES;
		
		/// <summary>
		/// Used both as a request segment under B and, with a slash, as the base for hall of fame
		/// and trophies URLs.
		/// </summary>
		public static string API_PLAYOFF;
		
		public static string API_HALL_OF_FAME;
		
		/// <summary>
		/// Only used as a directory segment in getPlayoffTrophiesUrl, never as a request segment
		/// itself.
		/// </summary>
		public static string API_TROPHIES;
		
		
		/// <summary>
		/// Supplies the league service URL. It is null when the instance was built with the
		/// EmptyObject constructor and not yet set.
		/// </summary>
		public global::lorvinor.leagueservice.LeagueServiceConfigWrapper _config;
		
	}
}
