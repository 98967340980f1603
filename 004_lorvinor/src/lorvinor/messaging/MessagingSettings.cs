/*
 * Loads messaging, websocket, STOMP and REST-fallback options from a raw dynamic config into
 * public backing fields, then serves them through virtual get_ accessors shared by several
 * settings interfaces. Construction stores the config and immediately runs
 * initializeParametersFromConfig, which reads keys in a fixed order. Some optional keys use
 * try-style lookups with literal fallbacks, and isSecure is derived from the endpoint URI read
 * earlier in the same pass. Durations are parsed with one shared static format and held as
 * doubles. The hash-switch methods let the Haxe runtime read, write, invoke and list members by
 * name, and toString renders a JSON snapshot of the getter values.
 */
using Evtero;
using System;
using System.Runtime.CompilerServices;

namespace lorvinor.messaging
{
	/// <summary>
	/// One instance implements the general, REST, STOMP and websocket client settings interfaces,
	/// so each consumer sees its own slice of the values read from one config. Every accessor is
	/// virtual. initializeParametersFromConfig reads the endpoint through get_messagingEndpointUri
	/// rather than the field, so a subclass that overrides that getter also changes how isSecure is
	/// derived.
	/// </summary>
	public class MessagingSettings : haxe.lang.HxObject, hxautofac.IInjectable, lorvinor.messaging.rest.IRestMessagingSettings, global::messaging.stomp.IStompSettings, haxe.lang.IHxObject, global::websockets.IWebSocketMessageClientSettings, IMessagingSettings
	{
		/// <summary>
		/// Holds 2147483647 (int.MaxValue), set in the static constructor.
		/// initializeParametersFromConfig uses it when "messaging:max_attempts" is absent.
		/// </summary>
		public static int DEFAULT_MAX_ATTEMPT_COUNT;
		/// <summary>
		/// Source of every value below. It must be assigned before initializeParametersFromConfig
		/// runs, and it is kept so that method can be run again. The EmptyObject constructor leaves
		/// it null, and a later call to initializeParametersFromConfig would then throw
		/// NullReferenceException on its first lookup.
		/// </summary>
		public lorvinor.dynamicconfig.IRawDynamicConfig config;
		public bool _isEnabled;
		/// <summary>
		/// Set to false only when the messaging:use_rest lookup reports failure. Otherwise this
		/// field is left to the callback object built from the current instance in
		/// initializeParametersFromConfig.
		/// </summary>
		public bool _useRest;
		public int _effectiveAttemptCount;
		/// <summary>
		/// _maxLockout, _unauthorizedTimeout and the websocket timing fields hold durations parsed
		/// by getTimeSpan with TIME_SPAN_FORMAT. They all share whatever unit that parser returns,
		/// so any literal default written for such a field must use the same unit.
		/// </summary>
		public double _maxLockout;
		public bool _handlePauseResume;
		public bool _makeReloginOnUnauthorized;
		public double _unauthorizedTimeout;
		public string _messagingEndpointUri;
		public string _messagingStompDestination;
		/// <summary>
		/// Becomes DEFAULT_MAX_ATTEMPT_COUNT, which is int.MaxValue, when messaging:max_attempts is
		/// missing. int.MaxValue is the largest int, so in unchecked C# arithmetic adding one to it
		/// wraps to int.MinValue.
		/// </summary>
		public int _maxAttemptCount;
		/// <summary>
		/// Defaults to the literal 15000 when messaging:grace_period is not found. That literal
		/// bypasses the format parser, so it has to be written directly in the parser's output
		/// unit.
		/// </summary>
		public double _gracePeriod;
		/// <summary>
		/// Defaults to 1800000 when the key is absent, which is 120 times the grace-period default
		/// of 15000.
		/// </summary>
		public double _approximateSesssionTimeout;
		public bool _acknowledgeEverything;
		/// <summary>
		/// Not read from config: it is derived from the endpoint URI string. A write through
		/// __hx_setField replaces it independently of the URI.
		/// </summary>
		public bool _isSecure;
		public bool _answerPings;
		public double _connectTimeout;
		public double _sendTimeout;
		public double _disconnectTimeout;
		public double _pingInterval;
		public double _pingSendTimeout;
		public double _unansweredPingTimeout;
		public bool _gracefulClose;
		/// <summary>
		/// The only websocket option with a fallback: it becomes false when its key is missing.
		/// </summary>
		public bool _lowLevelDebugEnabled;
		public bool _parseBinaryPayload;
		public bool _parseTextPayload;
		public bool _matchSubscriptionIds;
		public bool _sendConnect;
		public bool _sendSubscribe;
		public bool _sendUnsubscribe;
		public bool _sendDisconnect;
		public bool _restFallbackEnabled;
		/// <summary>
		/// Read as an int. __hx_getField_f widens it to double, and __hx_setField_f truncates a
		/// double back to int when writing.
		/// </summary>
		public int _failConnectionAttemptLimit;
		/// <summary>
		/// Stored as a double although its config key is read as an int, so 250 in config becomes
		/// 250.0 here. Unlike the other timing fields, it does not pass through the time-span
		/// parser.
		/// </summary>
		public double _messagingRequestInterval;
		/// <summary>
		/// Read from the stage_data section, like the STOMP endpoint, rather than from the
		/// rest_messaging section that supplies the other REST values.
		/// </summary>
		public string _restMessaggingUrl;
		/// <summary>
		/// Set to "mm:ss.fff" in the static constructor. initializeParametersFromConfig parses
		/// durations with it.
		/// </summary>
		public static string TIME_SPAN_FORMAT;
		/// <summary>
		/// Construction body shared by the public constructor. It is static and public, so any
		/// constructor can run it on an instance it already has. config is assigned first because
		/// initializeParametersFromConfig reads every value through this.config.
		/// </summary>
		public static void __hx_ctor_pf_messaging_MessagingSettings(MessagingSettings __hx_this, lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			__hx_this.config = config;
			// Every field is filled here, so once construction returns each getter reflects config
			// at that moment. Later changes in config are not seen until
			// initializeParametersFromConfig is invoked again.
			__hx_this.initializeParametersFromConfig();
		}

		/// <summary>
		/// Bare constructor that skips both config and initialization. Fields keep their CLR
		/// defaults (false, 0, null) until something assigns them, for example __hx_setField or the
		/// static constructor helper.
		/// </summary>
		public MessagingSettings(haxe.lang.EmptyObject empty)
		{
		}

		/// <summary>
		/// Usual entry point. It delegates to the static helper, so config is read during
		/// construction, and any exception thrown by a lookup propagates out of the constructor
		/// call.
		/// </summary>
		public MessagingSettings(lorvinor.dynamicconfig.IRawDynamicConfig config)
		{
			lorvinor.messaging.MessagingSettings.__hx_ctor_pf_messaging_MessagingSettings(this, config);
		}

		/// <summary>
		/// Reads every setting from config in one pass and overwrites the fields. Plain get calls
		/// store whatever they return. Each try call is given a callback object built with this
		/// instance and returns whether the key was found; only on false does this method assign a
		/// literal fallback. One ordering rule matters: the endpoint URI must be read before
		/// _isSecure is derived from it. Running the method again repeats the whole pass.
		/// </summary>
		public virtual void initializeParametersFromConfig()
		{
			// Each callback object below is constructed with this instance, so it is tied to the
			// object being configured.
			lorvinor.messaging.MessagingSettings _gthis = this;
			this._isEnabled = this.config.getBool("messaging:enabled");
			// Example: when messaging:use_rest is present, tryGetBool returns true and the block
			// below is skipped. When it is absent, tryGetBool returns false and _useRest becomes
			// false.
			if (!(this.config.tryGetBool("messaging:use_rest", new lorvinor.messaging.MessagingSettings_initializeParametersFromConfig_90__Fun_3(_gthis))))
			{
				this._useRest = false;
			}
			
			// A required read with no try form, so there is no local fallback for this count.
			this._effectiveAttemptCount = this.config.getInt("messaging:effective_attempt_count");
			// With TIME_SPAN_FORMAT set to "mm:ss.fff", the config string is expected in a
			// minutes, seconds and fractional-seconds pattern. getTimeSpan turns it into the
			// double stored here.
			this._maxLockout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "messaging:max_lockout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			this._handlePauseResume = this.config.getBool("messaging:handle_pause_resume");
			this._makeReloginOnUnauthorized = this.config.getBool("messaging:make_relogin_on_unauthorized");
			// Read with the same format as max_lockout. Like max_lockout it uses the non-try form,
			// so the key named here has no fallback in this method.
			this._unauthorizedTimeout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "messaging:unathorized_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			// The endpoint comes from the stage_data section, not the messaging section. It is
			// also the input for _isSecure further down, so this assignment has to stay before
			// that line.
			this._messagingEndpointUri = this.config.getString("stage_data:stomp_messaging_server_path");
			this._messagingStompDestination = this.config.getString("messaging:stomp_destination");
			// When messaging:max_attempts is missing, the count falls back to
			// DEFAULT_MAX_ATTEMPT_COUNT. The static constructor has already set that value,
			// because it runs before any instance is built.
			if (!(this.config.tryGetInt("messaging:max_attempts", new lorvinor.messaging.MessagingSettings_initializeParametersFromConfig_90__Fun_2(_gthis))))
			{
				this._maxAttemptCount = lorvinor.messaging.MessagingSettings.DEFAULT_MAX_ATTEMPT_COUNT;
			}
			
			// When tryGetTimeSpan returns false for messaging:grace_period, the literal below is
			// used instead of a parsed value.
			if (!(lorvinor.dynamicconfig.RawDynamicConfigExtensions.tryGetTimeSpan(this.config, "messaging:grace_period", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT, new lorvinor.messaging.MessagingSettings_initializeParametersFromConfig_90__Fun_1(_gthis))))
			{
				// The local variable only names the literal, and the cast on the next line does
				// not change the value.
				double gracePeriod = 15000;
				this._gracePeriod = ((double) (gracePeriod) );
			}
			
			if (!(lorvinor.dynamicconfig.RawDynamicConfigExtensions.tryGetTimeSpan(this.config, "messaging:approximate_session_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT, new lorvinor.messaging.MessagingSettings_initializeParametersFromConfig_90__Fun_0(_gthis))))
			{
				// 1800000 divided by the grace-period default of 15000 is 120, so by default the
				// session timeout equals 120 grace periods.
				double defaultValue = 1800000;
				this._approximateSesssionTimeout = ((double) (defaultValue) );
			}
			
			this._acknowledgeEverything = this.config.getBool("messaging:acknowledge_everything");
			this._isSecure = global::momo.text.Strings.contains(this.get_messagingEndpointUri(), "wss:");
			// The six websocket timings below each use the required getTimeSpan form with
			// TIME_SPAN_FORMAT, so none of them has a local default.
			this._connectTimeout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "websockets:connect_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			this._sendTimeout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "websockets:send_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			this._disconnectTimeout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "websockets:disconnect_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			this._pingInterval = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "websockets:ping_interval", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			this._pingSendTimeout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "websockets:ping_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			this._unansweredPingTimeout = lorvinor.dynamicconfig.RawDynamicConfigExtensions.getTimeSpan(this.config, "websockets:unanswered_ping_timeout", lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT);
			// Plain getBool reads follow; of the websocket options, only low_level_debug_enabled
			// has a fallback.
			this._answerPings = this.config.getBool("websockets:answer_pings");
			this._gracefulClose = this.config.getBool("websockets:graceful_close");
			// When the key is absent, tryGetBool returns false and debug output stays off.
			if (!(this.config.tryGetBool("websockets:low_level_debug_enabled", new lorvinor.messaging.MessagingSettings_initializeParametersFromConfig_90__Fun(_gthis))))
			{
				this._lowLevelDebugEnabled = false;
			}
			
			// STOMP frame and payload switches. All are plain getBool reads with no fallback.
			this._parseBinaryPayload = this.config.getBool("stomp:parse_binary_payload");
			this._parseTextPayload = this.config.getBool("stomp:parse_text_payload");
			this._matchSubscriptionIds = this.config.getBool("stomp:match_subscription_ids");
			this._sendConnect = this.config.getBool("stomp:send_connect");
			this._sendSubscribe = this.config.getBool("stomp:send_subscribe");
			this._sendUnsubscribe = this.config.getBool("stomp:send_unsubscribe");
			this._sendDisconnect = this.config.getBool("stomp:send_disconnect");
			// REST fallback block: the enabled flag, failure limit, polling interval and URL are
			// read regardless of the _useRest value.
			this._restFallbackEnabled = this.config.getBool("rest_messaging:enabled");
			this._failConnectionAttemptLimit = this.config.getInt("rest_messaging:connection_fail_attempt_count");
			// request_interval_ms is read as an int and widened, so 1500 becomes 1500.0. The
			// intermediate fConvert and the second cast leave the value unchanged.
			double fConvert = ((double) (this.config.getInt("rest_messaging:request_interval_ms")) );
			this._messagingRequestInterval = ((double) (fConvert) );
			this._restMessaggingUrl = this.config.getString("stage_data:rest_messages_server_path");
		}

		/// <summary>
		/// Constant true with no backing field, so no __hx_setField case can change it. toString
		/// and __hx_getFields still report isStomp alongside the real settings.
		/// </summary>
		public virtual bool get_isStomp()
		{
			return true;
		}

		
		public virtual bool get_isEnabled()
		{
			return this._isEnabled;
		}

		
		public virtual bool get_useRest()
		{
			// Reports false when messaging:use_rest was missing during the last initialization.
			return this._useRest;
		}

		
		public virtual int get_effectiveAttemptCount()
		{
			return this._effectiveAttemptCount;
		}

		
		/// <summary>
		/// Returns the parsed duration as stored; no conversion happens when it is read.
		/// </summary>
		public virtual double get_maxLockout()
		{
			return this._maxLockout;
		}

		
		public virtual bool get_handlePauseResume()
		{
			return this._handlePauseResume;
		}

		
		public virtual bool get_makeReloginOnUnauthorized()
		{
			return this._makeReloginOnUnauthorized;
		}

		
		public virtual double get_unauthorizedTimeout()
		{
			return this._unauthorizedTimeout;
		}

		
		/// <summary>
		/// Also called by initializeParametersFromConfig to derive isSecure, so overriding this
		/// getter changes both values.
		/// </summary>
		public virtual string get_messagingEndpointUri()
		{
			return this._messagingEndpointUri;
		}

		
		public virtual string get_messagingStompDestination()
		{
			return this._messagingStompDestination;
		}

		
		/// <summary>
		/// Returns int.MaxValue when the config had no messaging:max_attempts key.
		/// </summary>
		public virtual int get_maxAttemptCount()
		{
			return this._maxAttemptCount;
		}

		
		/// <summary>
		/// Returns 15000 when messaging:grace_period was not found.
		/// </summary>
		public virtual double get_gracePeriod()
		{
			return this._gracePeriod;
		}

		
		/// <summary>
		/// Returns 1800000 when messaging:approximate_session_timeout was not found.
		/// </summary>
		public virtual double get_approximateSesssionTimeout()
		{
			return this._approximateSesssionTimeout;
		}

		
		public virtual bool get_acknowledgeEverything()
		{
			return this._acknowledgeEverything;
		}

		
		public virtual bool get_isSecure()
		{
			// Reflects the substring test made at initialization, or a later direct write to the
			// field; it is not recomputed from the current URI.
			return this._isSecure;
		}

		
		public virtual bool get_answerPings()
		{
			return this._answerPings;
		}

		
		public virtual double get_connectTimeout()
		{
			return this._connectTimeout;
		}

		
		public virtual double get_sendTimeout()
		{
			return this._sendTimeout;
		}

		
		public virtual double get_disconnectTimeout()
		{
			return this._disconnectTimeout;
		}

		
		public virtual double get_pingInterval()
		{
			return this._pingInterval;
		}

		
		public virtual double get_pingSendTimeout()
		{
			return this._pingSendTimeout;
		}

		
		public virtual double get_unansweredPingTimeout()
		{
			return this._unansweredPingTimeout;
		}

		
		public virtual bool get_gracefulClose()
		{
			return this._gracefulClose;
		}

		
		public virtual bool get_lowLevelDebugEnabled()
		{
			// Returns false when websockets:low_level_debug_enabled was missing.
			return this._lowLevelDebugEnabled;
		}

		
		public virtual bool get_parseBinaryPayload()
		{
			return this._parseBinaryPayload;
		}

		
		public virtual bool get_parseTextPayload()
		{
			return this._parseTextPayload;
		}

		
		public virtual bool get_matchSubscriptionIds()
		{
			return this._matchSubscriptionIds;
		}

		
		public virtual bool get_sendConnect()
		{
			return this._sendConnect;
		}

		
		public virtual bool get_sendSubscribe()
		{
			return this._sendSubscribe;
		}

		
		public virtual bool get_sendUnsubscribe()
		{
			return this._sendUnsubscribe;
		}

		
		public virtual bool get_sendDisconnect()
		{
			return this._sendDisconnect;
		}

		
		public virtual bool get_restFallbackEnabled()
		{
			return this._restFallbackEnabled;
		}

		
		public virtual int get_failConnectionAttemptLimit()
		{
			// An int read directly from rest_messaging:connection_fail_attempt_count.
			return this._failConnectionAttemptLimit;
		}

		
		public virtual double get_messagingRequestInterval()
		{
			// Returns the int from request_interval_ms widened to a double.
			return this._messagingRequestInterval;
		}

		
		public virtual string get_restMessaggingUrl()
		{
			// Returns the URL read from stage_data:rest_messages_server_path.
			return this._restMessaggingUrl;
		}

		/// <summary>
		/// Builds an anonymous dynamic object, copies each getter's current value into a named
		/// field, and prints the result as JSON. Values come through the getters, so subclass
		/// overrides show up in the output. The config reference is not written, and neither is
		/// _useRest, so the output holds only plain values.
		/// </summary>
		public virtual string toString()
		{
			global::haxe.lang.DynamicObject __temp_anon88 = global::Reflect.empty();
			bool value = this.get_isEnabled();
			global::Reflect.setField(__temp_anon88, "isEnabled", value);
			object __temp_v87 = null;
			// isStomp is included even though it has no field, and it always prints true.
			bool value1 = this.get_isStomp();
			global::Reflect.setField(__temp_anon88, "isStomp", value1);
			int value2 = this.get_effectiveAttemptCount();
			global::Reflect.setField(__temp_anon88, "effectiveAttemptCount", value2);
			double value3 = this.get_maxLockout();
			global::Reflect.setField(__temp_anon88, "maxLockout", value3);
			bool value4 = this.get_handlePauseResume();
			global::Reflect.setField(__temp_anon88, "handlePauseResume", value4);
			bool value5 = this.get_makeReloginOnUnauthorized();
			global::Reflect.setField(__temp_anon88, "makeReloginOnUnauthorized", value5);
			double value6 = this.get_unauthorizedTimeout();
			global::Reflect.setField(__temp_anon88, "unauthorizedTimeout", value6);
			// Strings go in as they are. A null endpoint or destination is printed by JsonPrinter
			// as a JSON null.
			string value7 = this.get_messagingEndpointUri();
			global::Reflect.setField(__temp_anon88, "messagingEndpointUri", value7);
			string value8 = this.get_messagingStompDestination();
			global::Reflect.setField(__temp_anon88, "messagingStompDestination", value8);
			int value9 = this.get_maxAttemptCount();
			global::Reflect.setField(__temp_anon88, "maxAttemptCount", value9);
			double value10 = this.get_gracePeriod();
			global::Reflect.setField(__temp_anon88, "gracePeriod", value10);
			double value11 = this.get_approximateSesssionTimeout();
			global::Reflect.setField(__temp_anon88, "approximateSesssionTimeout", value11);
			bool value12 = this.get_acknowledgeEverything();
			global::Reflect.setField(__temp_anon88, "acknowledgeEverything", value12);
			bool value13 = this.get_isSecure();
			global::Reflect.setField(__temp_anon88, "isSecure", value13);
			bool value14 = this.get_answerPings();
			global::Reflect.setField(__temp_anon88, "answerPings", value14);
			double value15 = this.get_connectTimeout();
			global::Reflect.setField(__temp_anon88, "connectTimeout", value15);
			double value16 = this.get_disconnectTimeout();
			global::Reflect.setField(__temp_anon88, "disconnectTimeout", value16);
			bool value17 = this.get_gracefulClose();
			global::Reflect.setField(__temp_anon88, "gracefulClose", value17);
			double value18 = this.get_pingInterval();
			global::Reflect.setField(__temp_anon88, "pingInterval", value18);
			double value19 = this.get_pingSendTimeout();
			global::Reflect.setField(__temp_anon88, "pingSendTimeout", value19);
			double value20 = this.get_sendTimeout();
			global::Reflect.setField(__temp_anon88, "sendTimeout", value20);
			double value21 = this.get_unansweredPingTimeout();
			global::Reflect.setField(__temp_anon88, "unansweredPingTimeout", value21);
			bool value22 = this.get_lowLevelDebugEnabled();
			global::Reflect.setField(__temp_anon88, "lowLevelDebugEnabled", value22);
			bool value23 = this.get_parseBinaryPayload();
			global::Reflect.setField(__temp_anon88, "parseBinaryPayload", value23);
			bool value24 = this.get_parseTextPayload();
			global::Reflect.setField(__temp_anon88, "parseTextPayload", value24);
			bool value25 = this.get_matchSubscriptionIds();
			global::Reflect.setField(__temp_anon88, "matchSubscriptionIds", value25);
			bool value26 = this.get_sendConnect();
			global::Reflect.setField(__temp_anon88, "sendConnect", value26);
			bool value27 = this.get_sendSubscribe();
			global::Reflect.setField(__temp_anon88, "sendSubscribe", value27);
			bool value28 = this.get_sendUnsubscribe();
			global::Reflect.setField(__temp_anon88, "sendUnsubscribe", value28);
			bool value29 = this.get_sendDisconnect();
			global::Reflect.setField(__temp_anon88, "sendDisconnect", value29);
			bool value30 = this.get_restFallbackEnabled();
			global::Reflect.setField(__temp_anon88, "restFallbackEnabled", value30);
			int value31 = this.get_failConnectionAttemptLimit();
			global::Reflect.setField(__temp_anon88, "failConnectionAttemptLimit", value31);
			double value32 = this.get_messagingRequestInterval();
			global::Reflect.setField(__temp_anon88, "messagingRequestInterval", value32);
			string value33 = this.get_restMessaggingUrl();
			global::Reflect.setField(__temp_anon88, "restMessaggingUrl", value33);
			__temp_v87 = ((object) (__temp_anon88) );
			// Both the replacer and the space argument are null, so the output is compact,
			// unindented and unfiltered.
			return global::haxe.format.JsonPrinter.print(__temp_v87, null, null);
		}

		/// <summary>
		/// Writes a numeric value by hashed member name without boxing. Only the double and int
		/// backing fields have cases. Int fields are truncated by the cast, so 3.9 written to
		/// _maxAttemptCount stores 3 while the method still returns 3.9. Any other hash, including
		/// those of bool or string fields, is passed to the base implementation.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 965396143:
				{
					this._messagingRequestInterval = ((double) (@value) );
					return @value;
				}
				
				
				case 1105721289:
				{
					// The int cast drops the fraction, so 2.7 stores 2.
					this._failConnectionAttemptLimit = ((int) (@value) );
					return @value;
				}
				
				
				case 1694198394:
				{
					this._unansweredPingTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 637364072:
				{
					this._pingSendTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 45579446:
				{
					this._pingInterval = ((double) (@value) );
					return @value;
				}
				
				
				case 1129252454:
				{
					this._disconnectTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 1225595962:
				{
					this._sendTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 1922170998:
				{
					this._connectTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 1805052069:
				{
					this._approximateSesssionTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 1146278170:
				{
					this._gracePeriod = ((double) (@value) );
					return @value;
				}
				
				
				case 203357127:
				{
					this._maxAttemptCount = ((int) (@value) );
					return @value;
				}
				
				
				case 817838542:
				{
					this._unauthorizedTimeout = ((double) (@value) );
					return @value;
				}
				
				
				case 1897091166:
				{
					this._maxLockout = ((double) (@value) );
					return @value;
				}
				
				
				case 13011530:
				{
					this._effectiveAttemptCount = ((int) (@value) );
					return @value;
				}
				
				
				// Hashes not matched above, such as those of bool or string fields, are handled by
				// the base HxObject logic.
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
		}

		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1339031363:
				{
					// String fields go through Runtime.toString rather than a cast.
					this._restMessaggingUrl = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 965396143:
				{
					this._messagingRequestInterval = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1105721289:
				{
					// Int fields go through Runtime.toInt, so that helper decides what happens to
					// fractional or non-numeric input.
					this._failConnectionAttemptLimit = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 951369420:
				{
					this._restFallbackEnabled = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 960931939:
				{
					this._sendDisconnect = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1354224618:
				{
					this._sendUnsubscribe = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1004823843:
				{
					this._sendSubscribe = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 93732227:
				{
					this._sendConnect = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1642351413:
				{
					this._matchSubscriptionIds = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1425704781:
				{
					this._parseTextPayload = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1520434553:
				{
					this._parseBinaryPayload = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1583595709:
				{
					this._lowLevelDebugEnabled = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1440279156:
				{
					this._gracefulClose = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1694198394:
				{
					this._unansweredPingTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 637364072:
				{
					this._pingSendTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 45579446:
				{
					this._pingInterval = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1129252454:
				{
					this._disconnectTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1225595962:
				{
					this._sendTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1922170998:
				{
					this._connectTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 94742884:
				{
					this._answerPings = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 72086368:
				{
					// Writing _isSecure here does not touch _messagingEndpointUri. The two are
					// linked only during initializeParametersFromConfig.
					this._isSecure = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1869933296:
				{
					this._acknowledgeEverything = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1805052069:
				{
					this._approximateSesssionTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1146278170:
				{
					this._gracePeriod = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 203357127:
				{
					this._maxAttemptCount = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1274141474:
				{
					this._messagingStompDestination = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 989006162:
				{
					// Changing the endpoint here does not recompute _isSecure; that happens only
					// inside initializeParametersFromConfig.
					this._messagingEndpointUri = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 817838542:
				{
					this._unauthorizedTimeout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 848167516:
				{
					this._makeReloginOnUnauthorized = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1303960380:
				{
					this._handlePauseResume = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1897091166:
				{
					this._maxLockout = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 13011530:
				{
					this._effectiveAttemptCount = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 336280700:
				{
					this._useRest = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1574043000:
				{
					this._isEnabled = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1204967106:
				{
					// A plain C# cast: a non-null object that is not an IRawDynamicConfig throws
					// InvalidCastException, and null is accepted. The new config is used only if
					// initializeParametersFromConfig runs again.
					this.config = ((lorvinor.dynamicconfig.IRawDynamicConfig) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
		}

		
		/// <summary>
		/// Reads a member by hashed name. There are three kinds of match. A get_ method hash
		/// returns a Closure bound to this instance. A backing-field hash returns the field, boxed.
		/// A third set of hashes calls the matching getter and returns its result, so virtual
		/// overrides apply. toString and initializeParametersFromConfig are also reachable as
		/// closures, and config is returned directly.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 946786476:
				{
					// The Closure carries this object, the method name and its hash. It is the
					// same hash that __hx_invokeField switches on, so the closure can later call
					// toString.
					return new global::haxe.lang.Closure(((object) (this) ), "toString", 946786476);
				}
				
				
				case 2070437209:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_restMessaggingUrl", 2070437209);
				}
				
				
				case 1339031363:
				{
					return this._restMessaggingUrl;
				}
				
				
				case 556791641:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_messagingRequestInterval", 556791641);
				}
				
				
				case 965396143:
				{
					return this._messagingRequestInterval;
				}
				
				
				case 1102718707:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_failConnectionAttemptLimit", 1102718707);
				}
				
				
				case 1105721289:
				{
					return this._failConnectionAttemptLimit;
				}
				
				
				case 1102138978:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_restFallbackEnabled", 1102138978);
				}
				
				
				case 951369420:
				{
					return this._restFallbackEnabled;
				}
				
				
				case 2092587650:
				{
					// Returns the getter's result rather than the field, so a subclass override of
					// get_restMessaggingUrl is respected.
					return this.get_restMessaggingUrl();
				}
				
				
				case 1608245584:
				{
					return this.get_messagingRequestInterval();
				}
				
				
				case 1923988650:
				{
					return this.get_failConnectionAttemptLimit();
				}
				
				
				case 962308043:
				{
					return this.get_restFallbackEnabled();
				}
				
				
				case 192954509:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_sendDisconnect", 192954509);
				}
				
				
				case 960931939:
				{
					return this._sendDisconnect;
				}
				
				
				case 1893949568:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_sendUnsubscribe", 1893949568);
				}
				
				
				case 1354224618:
				{
					return this._sendUnsubscribe;
				}
				
				
				case 67272761:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_sendSubscribe", 67272761);
				}
				
				
				case 1004823843:
				{
					return this._sendSubscribe;
				}
				
				
				case 1617839897:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_sendConnect", 1617839897);
				}
				
				
				case 93732227:
				{
					return this._sendConnect;
				}
				
				
				case 904224479:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_matchSubscriptionIds", 904224479);
				}
				
				
				case 1642351413:
				{
					return this._matchSubscriptionIds;
				}
				
				
				case 1525284343:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_parseTextPayload", 1525284343);
				}
				
				
				case 1425704781:
				{
					return this._parseTextPayload;
				}
				
				
				case 1415180963:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_parseBinaryPayload", 1415180963);
				}
				
				
				case 1520434553:
				{
					return this._parseBinaryPayload;
				}
				
				
				case 1877368772:
				{
					return this.get_sendDisconnect();
				}
				
				
				case 1708691817:
				{
					return this.get_sendUnsubscribe();
				}
				
				
				case 2106750178:
				{
					return this.get_sendSubscribe();
				}
				
				
				case 529305474:
				{
					return this.get_sendConnect();
				}
				
				
				case 1934180694:
				{
					return this.get_matchSubscriptionIds();
				}
				
				
				case 1014995182:
				{
					return this.get_parseTextPayload();
				}
				
				
				case 2059762010:
				{
					return this.get_parseBinaryPayload();
				}
				
				
				case 845468775:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_lowLevelDebugEnabled", 845468775);
				}
				
				
				case 1583595709:
				{
					return this._lowLevelDebugEnabled;
				}
				
				
				case 502728074:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_gracefulClose", 502728074);
				}
				
				
				case 1440279156:
				{
					return this._gracefulClose;
				}
				
				
				case 300649360:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_unansweredPingTimeout", 300649360);
				}
				
				
				case 1694198394:
				{
					return this._unansweredPingTimeout;
				}
				
				
				case 1177089022:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_pingSendTimeout", 1177089022);
				}
				
				
				case 637364072:
				{
					return this._pingSendTimeout;
				}
				
				
				case 619173472:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_pingInterval", 619173472);
				}
				
				
				case 45579446:
				{
					return this._pingInterval;
				}
				
				
				case 1860658300:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_disconnectTimeout", 1860658300);
				}
				
				
				case 1129252454:
				{
					return this._disconnectTimeout;
				}
				
				
				case 602219984:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_sendTimeout", 602219984);
				}
				
				
				case 1225595962:
				{
					return this._sendTimeout;
				}
				
				
				case 1154193568:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_connectTimeout", 1154193568);
				}
				
				
				case 1922170998:
				{
					return this._connectTimeout;
				}
				
				
				case 1618850554:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_answerPings", 1618850554);
				}
				
				
				case 94742884:
				{
					return this._answerPings;
				}
				
				
				case 1875424990:
				{
					return this.get_lowLevelDebugEnabled();
				}
				
				
				case 200134969:
				{
					return this.get_unansweredPingTimeout();
				}
				
				
				case 1661169209:
				{
					return this.get_sendTimeout();
				}
				
				
				case 991831271:
				{
					return this.get_pingSendTimeout();
				}
				
				
				case 541649367:
				{
					return this.get_pingInterval();
				}
				
				
				case 394721843:
				{
					return this.get_gracefulClose();
				}
				
				
				case 1882808741:
				{
					return this.get_disconnectTimeout();
				}
				
				
				case 691124183:
				{
					return this.get_connectTimeout();
				}
				
				
				case 530316131:
				{
					return this.get_answerPings();
				}
				
				
				case 1909436426:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_isSecure", 1909436426);
				}
				
				
				case 72086368:
				{
					return this._isSecure;
				}
				
				
				case 476384262:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_acknowledgeEverything", 476384262);
				}
				
				
				case 1869933296:
				{
					return this._acknowledgeEverything;
				}
				
				
				case 1802049487:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_approximateSesssionTimeout", 1802049487);
				}
				
				
				case 1805052069:
				{
					return this._approximateSesssionTimeout;
				}
				
				
				case 522902192:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_gracePeriod", 522902192);
				}
				
				
				case 1146278170:
				{
					return this._gracePeriod;
				}
				
				
				case 743082077:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_maxAttemptCount", 743082077);
				}
				
				
				case 203357127:
				{
					return this._maxAttemptCount;
				}
				
				
				case 349650744:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_messagingStompDestination", 349650744);
				}
				
				
				case 1274141474:
				{
					return this._messagingStompDestination;
				}
				
				
				case 250879228:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_messagingEndpointUri", 250879228);
				}
				
				
				case 989006162:
				{
					return this._messagingEndpointUri;
				}
				
				
				case 968608100:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_unauthorizedTimeout", 968608100);
				}
				
				
				case 817838542:
				{
					return this._unauthorizedTimeout;
				}
				
				
				case 2071160434:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_makeReloginOnUnauthorized", 2071160434);
				}
				
				
				case 848167516:
				{
					return this._makeReloginOnUnauthorized;
				}
				
				
				case 2035366226:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_handlePauseResume", 2035366226);
				}
				
				
				case 1303960380:
				{
					return this._handlePauseResume;
				}
				
				
				case 343870344:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_maxLockout", 343870344);
				}
				
				
				case 1897091166:
				{
					return this._maxLockout;
				}
				
				
				case 766946144:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_effectiveAttemptCount", 766946144);
				}
				
				
				case 13011530:
				{
					return this._effectiveAttemptCount;
				}
				
				
				case 1615676178:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_useRest", 1615676178);
				}
				
				
				case 336280700:
				{
					return this._useRest;
				}
				
				
				case 1133729166:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "get_isEnabled", 1133729166);
				}
				
				
				case 1574043000:
				{
					return this._isEnabled;
				}
				
				
				case 1018559489:
				{
					return this.get_isSecure();
				}
				
				
				case 375869871:
				{
					return this.get_acknowledgeEverything();
				}
				
				
				case 475835782:
				{
					return this.get_approximateSesssionTimeout();
				}
				
				
				case 1581851417:
				{
					return this.get_gracePeriod();
				}
				
				
				case 557824326:
				{
					return this.get_maxAttemptCount();
				}
				
				
				case 748162401:
				{
					return this.get_messagingStompDestination();
				}
				
				
				case 1280835443:
				{
					return this.get_messagingEndpointUri();
				}
				
				
				case 828777165:
				{
					return this.get_unauthorizedTimeout();
				}
				
				
				case 322188443:
				{
					return this.get_makeReloginOnUnauthorized();
				}
				
				
				case 2057516667:
				{
					return this.get_handlePauseResume();
				}
				
				
				case 512328511:
				{
					return this.get_maxLockout();
				}
				
				
				case 666431753:
				{
					return this.get_effectiveAttemptCount();
				}
				
				
				case 647369566:
				{
					// isStomp has only closure and getter-call cases. There is no field case
					// because no backing field exists.
					return new global::haxe.lang.Closure(((object) (this) ), "get_isStomp", 647369566);
				}
				
				
				case 547074887:
				{
					return this.get_isStomp();
				}
				
				
				case 1515381499:
				{
					return this.get_useRest();
				}
				
				
				case 36667831:
				{
					return this.get_isEnabled();
				}
				
				
				case 1474821254:
				{
					// Exposes reloading as a closure; invoking it re-reads every key from the
					// current config.
					return new global::haxe.lang.Closure(((object) (this) ), "initializeParametersFromConfig", 1474821254);
				}
				
				
				case 1204967106:
				{
					// Returns the stored config reference itself.
					return this.config;
				}
				
				
				default:
				{
					// Names not matched above go to the base, which receives throwErrors and
					// isCheck to decide how a missing member is reported.
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}

		
		/// <summary>
		/// Unboxed numeric read. It covers the double and int fields and their getter-call hashes,
		/// widening ints to double. For example, a _maxAttemptCount of int.MaxValue comes back as
		/// 2147483647.0, which a double holds exactly. Bool and string members fall to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 965396143:
				{
					return this._messagingRequestInterval;
				}
				
				
				case 1105721289:
				{
					// Widening an int to a double is exact for every int value.
					return ((double) (this._failConnectionAttemptLimit) );
				}
				
				
				case 1608245584:
				{
					// Goes through the virtual getter, so an override is honoured here as well.
					return this.get_messagingRequestInterval();
				}
				
				
				case 1923988650:
				{
					return ((double) (this.get_failConnectionAttemptLimit()) );
				}
				
				
				case 1694198394:
				{
					return this._unansweredPingTimeout;
				}
				
				
				case 637364072:
				{
					return this._pingSendTimeout;
				}
				
				
				case 45579446:
				{
					return this._pingInterval;
				}
				
				
				case 1129252454:
				{
					return this._disconnectTimeout;
				}
				
				
				case 1225595962:
				{
					return this._sendTimeout;
				}
				
				
				case 1922170998:
				{
					return this._connectTimeout;
				}
				
				
				case 200134969:
				{
					return this.get_unansweredPingTimeout();
				}
				
				
				case 1661169209:
				{
					return this.get_sendTimeout();
				}
				
				
				case 991831271:
				{
					return this.get_pingSendTimeout();
				}
				
				
				case 541649367:
				{
					return this.get_pingInterval();
				}
				
				
				case 1882808741:
				{
					return this.get_disconnectTimeout();
				}
				
				
				case 691124183:
				{
					return this.get_connectTimeout();
				}
				
				
				case 1805052069:
				{
					return this._approximateSesssionTimeout;
				}
				
				
				case 1146278170:
				{
					return this._gracePeriod;
				}
				
				
				case 203357127:
				{
					return ((double) (this._maxAttemptCount) );
				}
				
				
				case 817838542:
				{
					return this._unauthorizedTimeout;
				}
				
				
				case 1897091166:
				{
					return this._maxLockout;
				}
				
				
				case 13011530:
				{
					return ((double) (this._effectiveAttemptCount) );
				}
				
				
				case 475835782:
				{
					return this.get_approximateSesssionTimeout();
				}
				
				
				case 1581851417:
				{
					return this.get_gracePeriod();
				}
				
				
				case 557824326:
				{
					return ((double) (this.get_maxAttemptCount()) );
				}
				
				
				case 828777165:
				{
					return this.get_unauthorizedTimeout();
				}
				
				
				case 512328511:
				{
					return this.get_maxLockout();
				}
				
				
				case 666431753:
				{
					return ((double) (this.get_effectiveAttemptCount()) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}

		
		/// <summary>
		/// Calls a method by hashed name. Every method listed takes no parameters, so dynargs is
		/// never read. Getter results are returned boxed. The void initializeParametersFromConfig
		/// case breaks out of the switch and ends at the final return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				
				case 2070437209:
				{
					return this.get_restMessaggingUrl();
				}
				
				
				case 556791641:
				{
					return this.get_messagingRequestInterval();
				}
				
				
				case 1102718707:
				{
					return this.get_failConnectionAttemptLimit();
				}
				
				
				case 1102138978:
				{
					return this.get_restFallbackEnabled();
				}
				
				
				case 192954509:
				{
					return this.get_sendDisconnect();
				}
				
				
				case 1893949568:
				{
					return this.get_sendUnsubscribe();
				}
				
				
				case 67272761:
				{
					return this.get_sendSubscribe();
				}
				
				
				case 1617839897:
				{
					return this.get_sendConnect();
				}
				
				
				case 904224479:
				{
					return this.get_matchSubscriptionIds();
				}
				
				
				case 1525284343:
				{
					return this.get_parseTextPayload();
				}
				
				
				case 1415180963:
				{
					return this.get_parseBinaryPayload();
				}
				
				
				case 845468775:
				{
					return this.get_lowLevelDebugEnabled();
				}
				
				
				case 502728074:
				{
					return this.get_gracefulClose();
				}
				
				
				case 300649360:
				{
					return this.get_unansweredPingTimeout();
				}
				
				
				case 1177089022:
				{
					return this.get_pingSendTimeout();
				}
				
				
				case 619173472:
				{
					return this.get_pingInterval();
				}
				
				
				case 1860658300:
				{
					return this.get_disconnectTimeout();
				}
				
				
				case 602219984:
				{
					return this.get_sendTimeout();
				}
				
				
				case 1154193568:
				{
					return this.get_connectTimeout();
				}
				
				
				case 1618850554:
				{
					return this.get_answerPings();
				}
				
				
				case 1909436426:
				{
					return this.get_isSecure();
				}
				
				
				case 476384262:
				{
					return this.get_acknowledgeEverything();
				}
				
				
				case 1802049487:
				{
					return this.get_approximateSesssionTimeout();
				}
				
				
				case 522902192:
				{
					return this.get_gracePeriod();
				}
				
				
				case 743082077:
				{
					return this.get_maxAttemptCount();
				}
				
				
				case 349650744:
				{
					return this.get_messagingStompDestination();
				}
				
				
				case 250879228:
				{
					return this.get_messagingEndpointUri();
				}
				
				
				case 968608100:
				{
					return this.get_unauthorizedTimeout();
				}
				
				
				case 2071160434:
				{
					return this.get_makeReloginOnUnauthorized();
				}
				
				
				case 2035366226:
				{
					return this.get_handlePauseResume();
				}
				
				
				case 343870344:
				{
					return this.get_maxLockout();
				}
				
				
				case 766946144:
				{
					return this.get_effectiveAttemptCount();
				}
				
				
				case 1615676178:
				{
					return this.get_useRest();
				}
				
				
				case 1133729166:
				{
					return this.get_isEnabled();
				}
				
				
				case 647369566:
				{
					return this.get_isStomp();
				}
				
				
				case 1474821254:
				{
					// Re-reads config into the fields. Fields fed by try lookups get their
					// fallbacks again only if their keys are now missing.
					this.initializeParametersFromConfig();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only from the initializeParametersFromConfig case, because every other
			// matched case returns directly.
			return null;
		}

		
		/// <summary>
		/// Adds this class's member names to the reflection list, then lets the base append its
		/// own. Both the underscore backing fields and their property-style names are pushed, along
		/// with isStomp, which has no field, and config.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_restMessaggingUrl");
			baseArr.push("_messagingRequestInterval");
			baseArr.push("_failConnectionAttemptLimit");
			baseArr.push("_restFallbackEnabled");
			baseArr.push("restMessaggingUrl");
			baseArr.push("messagingRequestInterval");
			baseArr.push("failConnectionAttemptLimit");
			baseArr.push("restFallbackEnabled");
			baseArr.push("_sendDisconnect");
			baseArr.push("_sendUnsubscribe");
			baseArr.push("_sendSubscribe");
			baseArr.push("_sendConnect");
			baseArr.push("_matchSubscriptionIds");
			baseArr.push("_parseTextPayload");
			baseArr.push("_parseBinaryPayload");
			baseArr.push("sendDisconnect");
			baseArr.push("sendUnsubscribe");
			baseArr.push("sendSubscribe");
			baseArr.push("sendConnect");
			baseArr.push("matchSubscriptionIds");
			baseArr.push("parseTextPayload");
			baseArr.push("parseBinaryPayload");
			baseArr.push("_lowLevelDebugEnabled");
			baseArr.push("_gracefulClose");
			baseArr.push("_unansweredPingTimeout");
			baseArr.push("_pingSendTimeout");
			baseArr.push("_pingInterval");
			baseArr.push("_disconnectTimeout");
			baseArr.push("_sendTimeout");
			baseArr.push("_connectTimeout");
			baseArr.push("_answerPings");
			baseArr.push("lowLevelDebugEnabled");
			baseArr.push("unansweredPingTimeout");
			baseArr.push("sendTimeout");
			baseArr.push("pingSendTimeout");
			baseArr.push("pingInterval");
			baseArr.push("gracefulClose");
			baseArr.push("disconnectTimeout");
			baseArr.push("connectTimeout");
			baseArr.push("answerPings");
			baseArr.push("_isSecure");
			baseArr.push("_acknowledgeEverything");
			baseArr.push("_approximateSesssionTimeout");
			baseArr.push("_gracePeriod");
			baseArr.push("_maxAttemptCount");
			baseArr.push("_messagingStompDestination");
			baseArr.push("_messagingEndpointUri");
			baseArr.push("_unauthorizedTimeout");
			baseArr.push("_makeReloginOnUnauthorized");
			baseArr.push("_handlePauseResume");
			baseArr.push("_maxLockout");
			baseArr.push("_effectiveAttemptCount");
			baseArr.push("_useRest");
			baseArr.push("_isEnabled");
			baseArr.push("isSecure");
			baseArr.push("acknowledgeEverything");
			baseArr.push("approximateSesssionTimeout");
			baseArr.push("gracePeriod");
			baseArr.push("maxAttemptCount");
			baseArr.push("messagingStompDestination");
			baseArr.push("messagingEndpointUri");
			baseArr.push("unauthorizedTimeout");
			baseArr.push("makeReloginOnUnauthorized");
			baseArr.push("handlePauseResume");
			baseArr.push("maxLockout");
			baseArr.push("effectiveAttemptCount");
			baseArr.push("isStomp");
			baseArr.push("useRest");
			baseArr.push("isEnabled");
			baseArr.push("config");
			base.__hx_getFields(baseArr);
		}

		
		public override string ToString()
		{
			// Routes the .NET override to the Haxe-style toString, so string interpolation,
			// Convert.ToString and debugger displays all get the same JSON snapshot.
			return this.toString();
		}

		
		/// <summary>
		/// Initializes the static constants before any instance exists. DEFAULT_MAX_ATTEMPT_COUNT
		/// is the max_attempts fallback used in initializeParametersFromConfig.
		/// </summary>
		static MessagingSettings()
		{
			lorvinor.messaging.MessagingSettings.DEFAULT_MAX_ATTEMPT_COUNT = 2147483647;
			lorvinor.messaging.MessagingSettings.TIME_SPAN_FORMAT = "mm:ss.fff";
		}
	}
}
