/*
 * Keeps the signed-in player's state: the player record and its auth key, numeric and external
 * ids, session, bonus and level info, and per-icon statistics. Player data comes in through
 * set_userData, updateUserInfo and updateUserStatistics. Name and image changes arrive as
 * dispatcher events that patch the stored player in place. Session and statistics changes are
 * announced through two signals that listeners subscribe to. Identity checks combine the numeric
 * id with the session's external id. The reflective accessors switch on field hashes and route
 * property names through the same getters and setters, so dynamic callers get the same side
 * effects.
 */
namespace lorvinor.data.providers
{
	public class UserDataProvider : global::haxe.lang.HxObject, global::lorvinor.data.providers.ISessionDataProvider, global::lorvinor.data.providers.IUserDataProvider, global::lorvinor.data.memprovider.ICredentialsStorage, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Skips all initialization: fields keep their type defaults, no signals exist and no
		/// dispatcher listeners are registered, so emitting or reading userInfo on such an instance
		/// fails until the fields are filled.
		/// </summary>
		public UserDataProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public UserDataProvider(global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			// All real setup lives in the static helper so both constructors and dynamic
			// construction share one path.
			global::lorvinor.data.providers.UserDataProvider.__hx_ctor_pf_data_providers_UserDataProvider(this, eventDispatcher);
		}
		
		
		public static void __hx_ctor_pf_data_providers_UserDataProvider(global::lorvinor.data.providers.UserDataProvider __hx_this, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			// userInfo and both signals must exist before any setter or update runs.
			// set_currentSpecialBonusAmount and updateUserInfo write into userInfo, and
			// set_telraniaSession and updateUserStatistics emit on the signals.
			__hx_this.testIndex = 0;
			__hx_this.telraniaSessionUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
			// The multiplier starts at 1 rather than 0, so a value scaled by it stays unchanged
			// until something assigns it.
			__hx_this.currentHourlyBonusMultiplier = ((double) (1) );
			__hx_this.userLevel = 0;
			__hx_this.userId = 0.0;
			__hx_this.userSocialNetworkId = default(string);
			__hx_this.signedRequest = default(string);
			__hx_this.accessToken = default(string);
			// The key starts empty and is only replaced when set_userData receives a non-null
			// player.
			__hx_this._userKey = "";
			__hx_this._user = default(global::lorvinor.data.dto.PokerPlayerDTO);
			__hx_this.userInfo = new global::lorvinor.data.providers.UserInfo();
			__hx_this._eventDispatcher = eventDispatcher;
			// The closure carries the method name and the hash that __hx_invokeField switches on.
			// Renaming the handler means keeping this name, this hash and that switch case in
			// step, or the event reaches nothing.
			__hx_this._eventDispatcher.addListener("USER_PROFILE_NAME_UPDATED", new global::haxe.lang.Closure(__hx_this, "onUserNameChangeEventOccured", 687021238));
			__hx_this._eventDispatcher.addListener("USER_PROFILE_IMAGE_UPDATED", new global::haxe.lang.Closure(__hx_this, "onUserImageChangeEventOccured", 273306930));
			__hx_this.userStatisticsUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		public virtual global::lorvinor.data.dto.PokerPlayerDTO get_userData()
		{
			return this._user;
		}
		
		
		/// <summary>
		/// A null player clears _user but leaves userId, _userKey and the analytics user id as they
		/// were, so those still describe the previous player.
		/// </summary>
		public virtual global::lorvinor.data.dto.PokerPlayerDTO set_userData(global::lorvinor.data.dto.PokerPlayerDTO user)
		{
			this._user = user;
			if (( this._user != default(global::lorvinor.data.dto.PokerPlayerDTO) ))
			{
				this.userId = this._user.Id;
				string userID = global::Std.@string(((object) (this.userId) ));
				// Copies the id into a static analytics holder, so it is shared by the whole
				// process rather than owned by this instance.
				global::Poker.Mobile.Infra.Analytics.AlwaysAvailableUserData.UserId = userID;
				this._userKey = this._user.getAuthData().UserKey;
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("You are logged as ", this._user.DisplayName), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"set_userData", "pf.data.providers.UserDataProvider", "UserDataProvider.hx"}, new int[]{1981972957}, new double[]{((double) (92) )}));
			}
			
			// Returns the argument, as property setters here do, so an assignment expression
			// yields the value written.
			return user;
		}
		
		
		public virtual double get_currentSpecialBonusAmount()
		{
			return this.userInfo.BonusAmount;
		}
		
		
		/// <summary>
		/// Writes through to userInfo, so the bonus lives in one place and updateUserInfo later
		/// overwrites it with the player's BonusAmount.
		/// </summary>
		public virtual double set_currentSpecialBonusAmount(double bonusAmount)
		{
			this.userInfo.BonusAmount = bonusAmount;
			return bonusAmount;
		}
		
		
		public virtual double get_currentHourlyBonusAmount()
		{
			return this.userInfo.HourlyBonus;
		}
		
		
		/// <summary>
		/// Copies the player's fields into the shared userInfo object rather than replacing it, so
		/// anyone holding that reference sees the new values. Level is kept as a string in userInfo
		/// and also parsed into userLevel, e.g. "12" becomes 12.
		/// </summary>
		public virtual void updateUserInfo(global::lorvinor.data.dto.PlayerDTO player)
		{
			this.userInfo.Level = player.Level;
			this.userInfo.TotalChips = player.TotalChips;
			this.userInfo.BonusAmount = player.BonusAmount;
			this.userInfo.BonusTime = player.BonusTime;
			this.userInfo.Experience = player.experience;
			this.userInfo.NextReward = player.NextReward;
			this.userInfo.HourlyBonus = player.HourlyBonus;
			global::haxe.lang.Null<int> levelNum = global::Std.parseInt(player.Level);
			this.userLevel = ((int) (levelNum.@value) );
		}
		
		
		public virtual void onUserNameChangeEventOccured(string name)
		{
			if (( this._user != default(global::lorvinor.data.dto.PokerPlayerDTO) ))
			{
				this._user.DisplayName = name;
				// The first space-separated word of the trimmed name becomes FirstName, e.g. "
				// Ann Lee " gives DisplayName "  Ann Lee " and FirstName "Ann".
				global::Array<object> firstNameParts = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(name).Trim(), " ");
				this._user.FirstName = global::haxe.lang.Runtime.toString(firstNameParts[0]);
			}
			
		}
		
		
		public virtual void onUserImageChangeEventOccured(string imageUrl)
		{
			if (( this._user != default(global::lorvinor.data.dto.PokerPlayerDTO) ))
			{
				this._user.ImageUrl = imageUrl;
			}
			
		}
		
		
		/// <summary>
		/// Sets the map back to null without emitting userStatisticsUpdated, so listeners are not
		/// told that the statistics were cleared.
		/// </summary>
		public virtual void resetUserStatistic()
		{
			this.userStatistics = default(global::haxe.ds.IntMap<object>);
		}
		
		
		/// <summary>
		/// Builds a new map on each call instead of merging, so icons missing from userStats drop
		/// out. Each key is the Icon string parsed as an int. A repeated icon keeps the last value,
		/// e.g. Icon "3" with 10 and then 12 leaves 3 -&gt; 12.
		/// </summary>
		public virtual void updateUserStatistics(global::Array<object> userStats)
		{
			this.userStatistics = new global::haxe.ds.IntMap<object>();
			int _g = 0;
			while (( _g < userStats.length ))
			{
				global::lorvinor.data.dto.PlayerStatisticDTO stat = ((global::lorvinor.data.dto.PlayerStatisticDTO) (userStats[_g]) );
				_g = ( _g + 1 );
				this.userStatistics.@set(((int) (global::Std.parseInt(stat.Icon).value) ), stat.Value);
			}
			
			// Emits only after the whole map is built, so listeners never see a partly filled map.
			this.userStatisticsUpdated.emit();
		}
		
		
		public virtual global::lorvinor.models.UserId get_complexUserId()
		{
			// Pairs the numeric id with the session's user id string. Without a session the
			// external part is null.
			return new global::lorvinor.models.UserId(this.userId, ( this.get_hasSession() ? this.get_telraniaSession().userId : default(string) ));
		}
		
		
		/// <summary>
		/// Matches the external ids first and falls back to comparing numeric ids with a float
		/// tolerance. With no session on either side, both external ids are null, so the numeric
		/// ids decide.
		/// </summary>
		public virtual bool isCurrentUser(global::lorvinor.models.UserId complexId)
		{
			// A mismatch of external ids does not reject by itself. With ids "a" and "b", the
			// result still comes down to whether the numeric ids are equal within the tolerance.
			return ( (! ( ( complexId.externalId != default(string) ) && string.Equals(complexId.externalId, this.get_complexUserId().externalId) )) ? global::momo.cs.CsMath.floatEquals(this.userId, complexId.id, default(global::haxe.lang.Null<double>)) : true );
		}
		
		
		public virtual string getSecretkey()
		{
			return this._userKey;
		}
		
		
		public virtual bool get_hasSession()
		{
			// True for any non-null session object, even one with empty ids; get_isSessionValid
			// adds those checks.
			return ( this.get_telraniaSession() != default(global::lorvinor.data.providers.TelraniaSession) );
		}
		
		
		public virtual bool get_isSessionValid()
		{
			// Valid only when a session exists and both its userId and sessionId are neither null
			// nor empty.
			return ( ( this.get_hasSession() && (! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this.get_telraniaSession().userId))) ) && (! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this.get_telraniaSession().sessionId))) );
		}
		
		
		public virtual global::lorvinor.data.providers.TelraniaSession get_telraniaSession()
		{
			return this.telraniaSession;
		}
		
		
		/// <summary>
		/// Emits on every assignment, including null or the same object again, so listeners must
		/// tolerate repeated notifications.
		/// </summary>
		public virtual global::lorvinor.data.providers.TelraniaSession set_telraniaSession(global::lorvinor.data.providers.TelraniaSession value)
		{
			this.telraniaSession = value;
			this.telraniaSessionUpdated.emit();
			return value;
		}
		
		
		public virtual bool get_isGuestUser()
		{
			// The token starts null, so the user counts as a guest until a non-empty accessToken
			// is assigned.
			return ( string.Equals(this.accessToken, default(string)) || string.Equals(this.accessToken, "") );
		}
		
		
		/// <summary>
		/// Falls back to mode 0 when there is no player or the player has no auth data.
		/// </summary>
		public virtual int get_playerMode()
		{
			int mode = 0;
			if (( ( this.get_userData() != default(global::lorvinor.data.dto.PokerPlayerDTO) ) && ( this.get_userData().getAuthData() != default(global::lorvinor.data.dto.AuthInfoDTO) ) ))
			{
				mode = this.get_userData().getAuthData().PlayerMode;
			}
			
			return mode;
		}
		
		
		/// <summary>
		/// Numeric path for dynamic writes. Int fields are cast from double, which truncates toward
		/// zero, e.g. 3.9 stores 3.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 118937952:
				{
					this.testIndex = ((int) (value) );
					return value;
				}
				
				
				case 652068950:
				{
					this.currentHourlyBonusMultiplier = value;
					return value;
				}
				
				
				case 708130487:
				{
					// The special bonus has no field of its own and goes through the setter into
					// userInfo.
					this.set_currentSpecialBonusAmount(value);
					return value;
				}
				
				
				case 473285433:
				{
					this.userLevel = ((int) (value) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Each name that has a setter goes through it, and raw fields are written directly.
		/// Read-only properties such as isGuestUser have no case here and fall through to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 118937952:
				{
					this.testIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1516336781:
				{
					this.userStatisticsUpdated = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 321608014:
				{
					this.userStatistics = ((global::haxe.ds.IntMap<object>) (global::haxe.ds.IntMap<object>.__hx_cast<object>(((global::haxe.ds.IntMap) (value) ))) );
					return value;
				}
				
				
				case 574131790:
				{
					this.userSettings = ((global::lorvinor.data.dto.PlayerSettingsDTO) (value) );
					return value;
				}
				
				
				case 699691044:
				{
					this.telraniaSessionUpdated = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				// `handleProperties` decides whether listeners hear about the change. The setter
				// emits `telraniaSessionUpdated`; the raw field write does not.
				case 1273008855:
				{
					if (handleProperties)
					{
						this.set_telraniaSession(((global::lorvinor.data.providers.TelraniaSession) (value) ));
					}
					else
					{
						this.telraniaSession = ((global::lorvinor.data.providers.TelraniaSession) (value) );
					}
					
					return value;
				}
				
				
				case 142637145:
				{
					this.userInfo = ((global::lorvinor.data.providers.UserInfo) (value) );
					return value;
				}
				
				
				case 652068950:
				{
					this.currentHourlyBonusMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 708130487:
				{
					this.set_currentSpecialBonusAmount(((double) (global::haxe.lang.Runtime.toDouble(value)) ));
					return value;
				}
				
				
				case 473285433:
				{
					this.userLevel = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 45173937:
				{
					this.userSocialNetworkId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1765935315:
				{
					this.signedRequest = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 635267765:
				{
					this.accessToken = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 86545941:
				{
					// Writing userData runs set_userData, which also updates userId, _userKey and
					// the analytics id. Writing _user under its own hash below stores the object
					// without any of that.
					this.set_userData(((global::lorvinor.data.dto.PokerPlayerDTO) (value) ));
					return value;
				}
				
				
				case 1756806370:
				{
					this._eventDispatcher = ((global::lorvinor.events.EventDispatcher) (value) );
					return value;
				}
				
				
				case 689850773:
				{
					this._userKey = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 12496426:
				{
					this._user = ((global::lorvinor.data.dto.PokerPlayerDTO) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a closure bound to this instance, and property hashes evaluate the
		/// getter, so isSessionValid yields a bool while get_isSessionValid yields a callable.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 327701754:
				{
					return new global::haxe.lang.Closure(this, "set_telraniaSession", 327701754);
				}
				
				
				case 1458266606:
				{
					return new global::haxe.lang.Closure(this, "get_telraniaSession", 1458266606);
				}
				
				
				case 1418147225:
				{
					return new global::haxe.lang.Closure(this, "get_isSessionValid", 1418147225);
				}
				
				
				case 955077840:
				{
					return this.get_isSessionValid();
				}
				
				
				case 339838821:
				{
					return new global::haxe.lang.Closure(this, "get_hasSession", 339838821);
				}
				
				
				case 508296988:
				{
					return this.get_hasSession();
				}
				
				
				case 75228333:
				{
					return new global::haxe.lang.Closure(this, "get_complexUserId", 75228333);
				}
				
				
				case 10665401:
				{
					return new global::haxe.lang.Closure(this, "getSecretkey", 10665401);
				}
				
				
				case 258194266:
				{
					return new global::haxe.lang.Closure(this, "isCurrentUser", 258194266);
				}
				
				
				case 364745015:
				{
					return new global::haxe.lang.Closure(this, "updateUserStatistics", 364745015);
				}
				
				
				case 831360054:
				{
					return new global::haxe.lang.Closure(this, "resetUserStatistic", 831360054);
				}
				
				
				case 273306930:
				{
					return new global::haxe.lang.Closure(this, "onUserImageChangeEventOccured", 273306930);
				}
				
				
				case 687021238:
				{
					return new global::haxe.lang.Closure(this, "onUserNameChangeEventOccured", 687021238);
				}
				
				
				case 1034578818:
				{
					return new global::haxe.lang.Closure(this, "updateUserInfo", 1034578818);
				}
				
				
				case 2019277366:
				{
					return new global::haxe.lang.Closure(this, "get_currentHourlyBonusAmount", 2019277366);
				}
				
				
				case 1414275738:
				{
					return new global::haxe.lang.Closure(this, "set_currentSpecialBonusAmount", 1414275738);
				}
				
				
				case 309618830:
				{
					return new global::haxe.lang.Closure(this, "get_currentSpecialBonusAmount", 309618830);
				}
				
				
				case 1329294738:
				{
					return new global::haxe.lang.Closure(this, "set_userData", 1329294738);
				}
				
				
				case 977422878:
				{
					return new global::haxe.lang.Closure(this, "get_userData", 977422878);
				}
				
				
				case 555235245:
				{
					return new global::haxe.lang.Closure(this, "get_playerMode", 555235245);
				}
				
				
				case 144062352:
				{
					return new global::haxe.lang.Closure(this, "get_isGuestUser", 144062352);
				}
				
				
				case 118937952:
				{
					return this.testIndex;
				}
				
				
				case 1516336781:
				{
					return this.userStatisticsUpdated;
				}
				
				
				case 321608014:
				{
					return this.userStatistics;
				}
				
				
				case 574131790:
				{
					return this.userSettings;
				}
				
				
				case 699691044:
				{
					return this.telraniaSessionUpdated;
				}
				
				
				case 1273008855:
				{
					if (handleProperties)
					{
						return this.get_telraniaSession();
					}
					else
					{
						return this.telraniaSession;
					}
					
				}
				
				
				case 142637145:
				{
					return this.userInfo;
				}
				
				
				case 652068950:
				{
					return this.currentHourlyBonusMultiplier;
				}
				
				
				case 923247661:
				{
					return this.get_currentHourlyBonusAmount();
				}
				
				
				case 708130487:
				{
					return this.get_currentSpecialBonusAmount();
				}
				
				
				case 1203011577:
				{
					return this.get_isGuestUser();
				}
				
				
				case 2114705750:
				{
					return this.get_complexUserId();
				}
				
				
				case 473285433:
				{
					return this.userLevel;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 723693412:
				{
					return this.get_playerMode();
				}
				
				
				case 45173937:
				{
					return this.userSocialNetworkId;
				}
				
				
				case 1765935315:
				{
					return this.signedRequest;
				}
				
				
				case 635267765:
				{
					return this.accessToken;
				}
				
				
				case 86545941:
				{
					return this.get_userData();
				}
				
				
				case 1756806370:
				{
					return this._eventDispatcher;
				}
				
				
				case 689850773:
				{
					return this._userKey;
				}
				
				
				case 12496426:
				{
					return this._user;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path. Int values such as userLevel and playerMode are widened to double,
		/// and computed properties are evaluated rather than cached.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 118937952:
				{
					return ((double) (this.testIndex) );
				}
				
				
				case 652068950:
				{
					return this.currentHourlyBonusMultiplier;
				}
				
				
				case 923247661:
				{
					return this.get_currentHourlyBonusAmount();
				}
				
				
				case 708130487:
				{
					return this.get_currentSpecialBonusAmount();
				}
				
				
				case 473285433:
				{
					return ((double) (this.userLevel) );
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 723693412:
				{
					return ((double) (this.get_playerMode()) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Arguments are taken from dynargs by position and converted to the parameter types.
		/// Methods that return nothing break out of the switch and end up returning null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 327701754:
				{
					return this.set_telraniaSession(((global::lorvinor.data.providers.TelraniaSession) (dynargs[0]) ));
				}
				
				
				case 1458266606:
				{
					return this.get_telraniaSession();
				}
				
				
				case 1418147225:
				{
					return this.get_isSessionValid();
				}
				
				
				case 339838821:
				{
					return this.get_hasSession();
				}
				
				
				case 75228333:
				{
					return this.get_complexUserId();
				}
				
				
				case 10665401:
				{
					return this.getSecretkey();
				}
				
				
				case 258194266:
				{
					return this.isCurrentUser(((global::lorvinor.models.UserId) (dynargs[0]) ));
				}
				
				
				case 364745015:
				{
					this.updateUserStatistics(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 831360054:
				{
					this.resetUserStatistic();
					break;
				}
				
				
				case 273306930:
				{
					this.onUserImageChangeEventOccured(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 687021238:
				{
					this.onUserNameChangeEventOccured(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1034578818:
				{
					this.updateUserInfo(((global::lorvinor.data.dto.PlayerDTO) (dynargs[0]) ));
					break;
				}
				
				
				case 2019277366:
				{
					return this.get_currentHourlyBonusAmount();
				}
				
				
				case 1414275738:
				{
					return this.set_currentSpecialBonusAmount(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 309618830:
				{
					return this.get_currentSpecialBonusAmount();
				}
				
				
				case 1329294738:
				{
					return this.set_userData(((global::lorvinor.data.dto.PokerPlayerDTO) (dynargs[0]) ));
				}
				
				
				case 977422878:
				{
					return this.get_userData();
				}
				
				
				case 555235245:
				{
					return this.get_playerMode();
				}
				
				
				case 144062352:
				{
					return this.get_isGuestUser();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void methods above; every other case returns directly.
			return null;
		}
		
		
		/// <summary>
		/// Lists the property names alongside the raw fields, so userData and _user both appear
		/// even though they share one stored value. The base class then appends its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("isSessionValid");
			baseArr.push("hasSession");
			baseArr.push("testIndex");
			baseArr.push("userStatisticsUpdated");
			baseArr.push("userStatistics");
			baseArr.push("userSettings");
			baseArr.push("telraniaSessionUpdated");
			baseArr.push("telraniaSession");
			baseArr.push("userInfo");
			baseArr.push("currentHourlyBonusMultiplier");
			baseArr.push("currentHourlyBonusAmount");
			baseArr.push("currentSpecialBonusAmount");
			baseArr.push("isGuestUser");
			baseArr.push("complexUserId");
			baseArr.push("userLevel");
			baseArr.push("userId");
			baseArr.push("playerMode");
			baseArr.push("userSocialNetworkId");
			baseArr.push("signedRequest");
			baseArr.push("accessToken");
			baseArr.push("userData");
			baseArr.push("_eventDispatcher");
			baseArr.push("_userKey");
			baseArr.push("_user");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The current player record. The name and image event handlers edit this object in place
		/// and do nothing while it is null.
		/// </summary>
		public global::lorvinor.data.dto.PokerPlayerDTO _user;
		
		/// <summary>
		/// Copied from the player's auth data in set_userData and handed out by getSecretkey.
		/// </summary>
		public string _userKey;
		
		public global::lorvinor.events.EventDispatcher _eventDispatcher;
		
		public string accessToken;
		
		public string signedRequest;
		
		public string userSocialNetworkId;
		
		/// <summary>
		/// Stored as a double and 0.0 until a player is set. isCurrentUser compares it with a
		/// tolerance instead of exact equality.
		/// </summary>
		public double userId;
		
		/// <summary>
		/// Set only by parsing the level string in updateUserInfo or by dynamic writes.
		/// </summary>
		public int userLevel;
		
		public double currentHourlyBonusMultiplier;
		
		public global::lorvinor.data.providers.UserInfo userInfo;
		
		public global::lorvinor.data.providers.TelraniaSession telraniaSession;
		
		public global::momo.signals.SignalBase0 telraniaSessionUpdated;
		
		public global::lorvinor.data.dto.PlayerSettingsDTO userSettings;
		
		/// <summary>
		/// Maps a parsed icon number to its statistic value. It is null until updateUserStatistics
		/// runs and after resetUserStatistic.
		/// </summary>
		public global::haxe.ds.IntMap<object> userStatistics;
		
		/// <summary>
		/// Emitted after each full rebuild in updateUserStatistics, but not on reset.
		/// </summary>
		public global::momo.signals.SignalBase0 userStatisticsUpdated;
		
		public int testIndex;
	}
}
