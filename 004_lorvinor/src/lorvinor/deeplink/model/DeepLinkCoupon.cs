/*
 * Parses one incoming link into coupon fields, all during construction. The constructor nulls the
 * public results, stores the link and builds the regex patterns from the schema. It then lets
 * parseLink classify the link and fillCoupon copy values out of the link's parameters. parseLink
 * tries four pattern parsers in a fixed order and returns a LinkType carrying a parameter map.
 * fillCoupon unwraps that map, keeps it in _parameters for containsParameter and
 * getParameterValue, and sets mediaSource, campaignId, couponToken, gameId and deepLinkAction from
 * fixed keys.
 */
namespace lorvinor.deeplink.model {
	public class DeepLinkCoupon : global::haxe.lang.HxObject {
		
		public DeepLinkCoupon(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DeepLinkCoupon(string link, string schema) {
			global::lorvinor.deeplink.model.DeepLinkCoupon.__hx_ctor_pf_deeplink_model_DeepLinkCoupon(this, link, schema);
		}
		
		
		public static void __hx_ctor_pf_deeplink_model_DeepLinkCoupon(global::lorvinor.deeplink.model.DeepLinkCoupon __hx_this, string link, string schema) {
			unchecked {
				// Every public result is reset to null first, so any field the link does not
				// supply stays null rather than holding an earlier value.
				__hx_this.couponToken = default(string);
				__hx_this.gameId = default(string);
				__hx_this.deepLinkAction = default(string);
				__hx_this.campaignId = default(string);
				__hx_this.mediaSource = default(string);
				__hx_this.originalLink = default(string);
				__hx_this.originalLink = link;
				// The patterns must exist before parseLink runs, because every parser reads them;
				// a null or empty link returns UNDEFINED before any pattern is used.
				__hx_this.initializePatterns(schema);
				// Parsing uses the stored originalLink, which is the constructor's link argument
				// as given.
				__hx_this.fillCoupon(__hx_this.parseLink(__hx_this.originalLink));
			}
		}
		
		
		/// <summary>
		/// Parameter map of the parsed link, set only by fillCouponFromParameters; it stays null
		/// otherwise, which is why both readers check it first.
		/// </summary>
		public global::haxe.ds.StringMap<object> _parameters;
		
		/// <summary>
		/// Regex texts built by initializePatterns. The one-link and deep-link patterns and the
		/// action prefix embed the schema; the Facebook, redirector and target-URL patterns do not.
		/// </summary>
		public string _oneLinkPattern;
		
		public string _deepLinkPattern;
		
		public string _facebookLinkPattern;
		
		public string _redirectorPattern;
		
		public string _targetUrlPattern;
		
		/// <summary>
		/// The schema followed by ://, stripped from the front of an af_dp value to leave just the
		/// action name.
		/// </summary>
		public string _actionParameterPrefix;
		
		/// <summary>
		/// Public results: originalLink is the link as passed in, and the rest are filled from the
		/// parameter map or stay null.
		/// </summary>
		public string originalLink;
		
		public string mediaSource;
		
		public string campaignId;
		
		public string deepLinkAction;
		
		public string gameId;
		
		public string couponToken;
		
		/// <summary>
		/// Returns false both when no map has been stored and when the key is absent; a key stored
		/// with an empty value counts as present.
		/// </summary>
		public virtual bool containsParameter(string paramName) {
			unchecked {
				return ( ( this._parameters != default(global::haxe.ds.StringMap<object>) ) && global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).exists(paramName) );
			}
		}
		
		
		public virtual string getParameterValue(string paramName, string defaultValue) {
			unchecked {
				// A null default becomes the empty string, so a missing key never yields null
				// here; for example, getParameterValue("c", null) with no c parameter returns "".
				if (object.Equals(defaultValue, default(string))) {
					defaultValue = ((string) ("") );
				}
				
				if (( this._parameters != default(global::haxe.ds.StringMap<object>) )) {
					if (global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).exists(paramName)) {
						// Stored values come from urlParamsToMap and are already strings;
						// Runtime.toString only unwraps the Null wrapper returned by get.
						return ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get(paramName).toDynamic())) );
					}
					else {
						return ((string) (defaultValue) );
					}
					
				}
				else {
					return ((string) (defaultValue) );
				}
				
			}
		}
		
		
		public virtual void initializePatterns(string schema) {
			unchecked {
				// Matches http or https links to the schema's one-link host or the go one-link
				// host; the lazy .*? makes group 1 everything after the first question mark.
				this._oneLinkPattern = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("^(?:https|http):\\/\\/(?:", ((object) (schema) )), ".onelink.me|go.onelink.me).*?\\?(.*)$");
				this._deepLinkPattern = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("^", ((object) (schema) )), ":\\/\\/(.*?)(?:\\?(.*))?$");
				// fb followed by digits and ://, with group 1 holding everything after the first
				// #; the fragment, not the query, carries the data.
				this._facebookLinkPattern = "^fb[0-9]+:\\/\\/.*?#(.*)$";
				// Group 3 is whatever follows /redirector, any slashes and one or more question
				// marks; for example, a path ending in /redirector/??pid=a gives pid=a. Groups 1
				// and 2 are not used.
				this._redirectorPattern = "^((?:https|http):\\/\\/(.+)\\/redirector\\/*\\?+)(.*)$";
				// Requires the apps path to start with a digit; because .+ is greedy, group 1 is
				// the text after the last question mark.
				this._targetUrlPattern = "^(?:https|http):\\/\\/m.facebook.com\\/apps\\/[0-9].+\\/?\\?(.*)$";
				this._actionParameterPrefix = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", ((object) (schema) )), "://");
			}
		}
		
		
		/// <summary>
		/// Returns the first result that is not UNDEFINED, so a link matching several patterns is
		/// read by the earliest parser. For example, a one-link host whose path contains
		/// /redirector? is taken as a one-link, not as a redirector link.
		/// </summary>
		public virtual global::lorvinor.data.providers.types.LinkType parseLink(string link) {
			unchecked {
				if (this.isNullOrEmpty(link)) {
					return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
				}
				
				global::lorvinor.data.providers.types.LinkType linkType = this.parseOneLink(link);
				if ((( linkType) != ( global::lorvinor.data.providers.types.LinkType.UNDEFINED ))) {
					return ((global::lorvinor.data.providers.types.LinkType) (linkType) );
				}
				
				global::lorvinor.data.providers.types.LinkType linkType1 = this.parseDeepLink(link);
				if ((( linkType1) != ( global::lorvinor.data.providers.types.LinkType.UNDEFINED ))) {
					return ((global::lorvinor.data.providers.types.LinkType) (linkType1) );
				}
				
				global::lorvinor.data.providers.types.LinkType linkType2 = this.parseFacebookLink(link);
				if ((( linkType2) != ( global::lorvinor.data.providers.types.LinkType.UNDEFINED ))) {
					return ((global::lorvinor.data.providers.types.LinkType) (linkType2) );
				}
				
				global::lorvinor.data.providers.types.LinkType linkType3 = this.parseRedirectorLink(link);
				if ((( linkType3) != ( global::lorvinor.data.providers.types.LinkType.UNDEFINED ))) {
					return ((global::lorvinor.data.providers.types.LinkType) (linkType3) );
				}
				
				return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
			}
		}
		
		
		public virtual global::lorvinor.data.providers.types.LinkType parseOneLink(string link) {
			unchecked {
				// A new EReg is compiled on every call; the i flag makes scheme and host matching
				// case-insensitive, so HTTPS also matches.
				global::EReg regex = new global::EReg(((string) (this._oneLinkPattern) ), ((string) ("gi") ));
				if (regex.match(((string) (link) ))) {
					// Only the query after the first ? becomes the map; the path is discarded.
					return ((global::lorvinor.data.providers.types.LinkType) (global::lorvinor.data.providers.types.LinkType.ONE_LINK(this.urlParamsToMap(regex.matched(1)))) );
				}
				
				return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
			}
		}
		
		
		public virtual global::lorvinor.data.providers.types.LinkType parseRedirectorLink(string link) {
			unchecked {
				global::EReg regex = new global::EReg(((string) (this._redirectorPattern) ), ((string) ("gi") ));
				if (regex.match(((string) (link) ))) {
					// Only the text after the redirector's question marks is parsed; host and path
					// are dropped.
					return ((global::lorvinor.data.providers.types.LinkType) (global::lorvinor.data.providers.types.LinkType.REDIRECTOR(this.urlParamsToMap(regex.matched(3)))) );
				}
				
				return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
			}
		}
		
		
		public virtual global::lorvinor.data.providers.types.LinkType parseFacebookLink(string link) {
			unchecked {
				global::EReg regex = new global::EReg(((string) (this._facebookLinkPattern) ), ((string) ("gi") ));
				if (regex.match(((string) (link) ))) {
					// urlParamsToMap does not unescape anything, so target_url is still
					// percent-encoded here; that is why it is unescaped before the second match.
					global::haxe.ds.StringMap<object> mapSearch = this.urlParamsToMap(regex.matched(1));
					string targetUrl = ((string) (global::haxe.lang.Runtime.toString(mapSearch.get("target_url").toDynamic())) );
					// A fragment without a non-empty target_url is not treated as a Facebook link.
					if (this.isNullOrEmpty(targetUrl)) {
						return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
					}
					
					string unescapedTargetUrl = global::System.Uri.UnescapeDataString(((string) (targetUrl) ));
					global::EReg regex1 = new global::EReg(((string) (this._targetUrlPattern) ), ((string) ("gi") ));
					
					// Only a target pointing at an m.facebook.com apps page counts; any other
					// target falls through to UNDEFINED even though the outer pattern matched.
					if (regex1.match(((string) (unescapedTargetUrl) ))) {
						// The coupon map comes from the target URL's own query, not from the
						// fragment's pairs.
						global::haxe.ds.StringMap<object> mapSearch1 = this.urlParamsToMap(regex1.matched(1));
						return ((global::lorvinor.data.providers.types.LinkType) (global::lorvinor.data.providers.types.LinkType.FACEBOOK_LINK(mapSearch1)) );
					}
					
				}
				
				return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
			}
		}
		
		
		public virtual global::lorvinor.data.providers.types.LinkType parseDeepLink(string link) {
			unchecked {
				global::EReg regex = new global::EReg(((string) (this._deepLinkPattern) ), ((string) ("gi") ));
				if (regex.match(((string) (link) ))) {
					string action = ((string) (regex.matched(1)) );
					// Group 2 is the optional query; urlParamsToMap turns null or empty input into
					// an empty map.
					global::haxe.ds.StringMap<object> parameters = this.urlParamsToMap(regex.matched(2));
					return ((global::lorvinor.data.providers.types.LinkType) (global::lorvinor.data.providers.types.LinkType.DEEP_LINK(action, parameters)) );
				}
				
				return global::lorvinor.data.providers.types.LinkType.UNDEFINED;
			}
		}
		
		
		public virtual void fillCoupon(global::lorvinor.data.providers.types.LinkType type) {
			unchecked {
				// Dispatches on the LinkType constructor index. Cases 0, 2 and 3 carry only a map,
				// in params[0]. Case 1 carries the action in params[0] and the map in params[1].
				// Any other index leaves the fields as the constructor set them.
				switch (type.index) {
					case 0:
					{
						global::haxe.ds.StringMap<object> parameters = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (type.@params[0]) ))) );
						this.fillCouponFromParameters(parameters);
						break;
					}
					
					
					case 1:
					{
						global::haxe.ds.StringMap<object> parameters1 = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (type.@params[1]) ))) );
						string action = global::haxe.lang.Runtime.toString(type.@params[0]);
						this.fillCouponFromParameters(parameters1);
						// The af_dp action set by fillCouponFromParameters wins. The action from
						// the link path is used only when af_dp left deepLinkAction null, and an
						// empty path action gives null, not "".
						this.deepLinkAction = ((string) ((object.Equals(this.deepLinkAction, default(string)) ? this.nullIfEmpty(((string) (action) )) : this.deepLinkAction)) );
						break;
					}
					
					
					case 2:
					{
						global::haxe.ds.StringMap<object> parameters2 = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (type.@params[0]) ))) );
						this.fillCouponFromParameters(parameters2);
						break;
					}
					
					
					case 3:
					{
						global::haxe.ds.StringMap<object> parameters3 = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (type.@params[0]) ))) );
						this.fillCouponFromParameters(parameters3);
						break;
					}
					
					
				}
				
			}
		}
		
		
		public virtual void fillCouponFromParameters(global::haxe.ds.StringMap<object> parameters) {
			unchecked {
				// Replaces any earlier map, so the readers always see the parameters of the last
				// link filled in.
				this._parameters = parameters;
				this.mediaSource = ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("pid").toDynamic())) );
				this.campaignId = ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("c").toDynamic())) );
				this.couponToken = ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("coupon_token").toDynamic())) );
				// The fallback keys are read only when pid or c is missing entirely, not when
				// present but empty. For example, pid= together with media_source=x keeps
				// mediaSource as "".
				if (object.Equals(this.mediaSource, default(string))) {
					this.mediaSource = ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("media_source").toDynamic())) );
				}
				
				if (object.Equals(this.campaignId, default(string))) {
					this.campaignId = ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("campaign").toDynamic())) );
				}
				
				this.gameId = ((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("gameId").toDynamic())) );
				this.deepLinkAction = ((string) (this.getActionNameFromParameter(((string) (global::haxe.lang.Runtime.toString(global::haxe.ds.StringMap<object>.__hx_cast<object>(this._parameters).get("af_dp").toDynamic())) ))) );
			}
		}
		
		
		/// <summary>
		/// Collapses "" to null, so callers only have to test one form of no value.
		/// </summary>
		public virtual string nullIfEmpty(string value) {
			unchecked {
				if (this.isNullOrEmpty(value)) {
					return default(string);
				}
				
				return ((string) (value) );
			}
		}
		
		
		/// <summary>
		/// Only exact null or "" counts; a string of spaces is not empty here.
		/// </summary>
		public virtual bool isNullOrEmpty(string value) {
			unchecked {
				return ( object.Equals(value, default(string)) || object.Equals(value, ((string) ("") )) );
			}
		}
		
		
		public virtual string getActionNameFromParameter(string value) {
			unchecked {
				if (this.isNullOrEmpty(value)) {
					return this.nullIfEmpty(((string) (value) ));
				}
				
				string unescapedValue = global::System.Uri.UnescapeDataString(((string) (value) ));
				
				if (unescapedValue.StartsWith(this._actionParameterPrefix)) {
					return this.nullIfEmpty(global::haxe.lang.StringExt.substring(unescapedValue, this._actionParameterPrefix.Length, default(global::haxe.lang.Null<int>)));
				}
				
				return this.nullIfEmpty(((string) (unescapedValue) ));
			}
		}
		
		
		/// <summary>
		/// Always returns a new map, empty for null or empty input, never null.
		/// </summary>
		public virtual global::haxe.ds.StringMap<object> urlParamsToMap(string paramString) {
			unchecked {
				global::haxe.ds.StringMap<object> paramsMap = new global::haxe.ds.StringMap<object>();
				if (this.isNullOrEmpty(paramString)) {
					return paramsMap;
				}
				
				unchecked {
					// Splits on & and then on =, keeping only pairs with exactly one =. For
					// example, a=1&b= 2 &c&d=x=y maps a to 1 and b to 2, while c and d are
					// dropped.
					global::Array<object> _g = global::haxe.lang.StringExt.split(paramString, "&");
					int _g1 = 0;
					while (( _g1 < _g.length )) {
						string paramPair = global::haxe.lang.Runtime.toString(_g[_g1]);
						_g1 = ( _g1 + 1 );
						global::Array<object> splittedPair = global::haxe.lang.StringExt.split(paramPair, "=");
						if (( splittedPair.length == 2 )) {
							string paramName = global::haxe.lang.Runtime.toString(splittedPair[0]);
							// Values are trimmed but names are not, and neither is unescaped; a
							// repeated name keeps the last value set.
							string paramValue = global::haxe.lang.Runtime.toString(splittedPair[1]).Trim();
							paramsMap.set(paramName, ((object) (paramValue) ));
						}
						
					}
					
				}
				
				return paramsMap;
			}
		}
		
		
		/// <summary>
		/// Assigns public results or internal patterns by hash; changing a pattern here affects
		/// only parses run afterwards, not the fields already filled.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1327333427:
				{
					this.couponToken = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1358533741:
				{
					this.gameId = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1033585820:
				{
					this.deepLinkAction = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1480411915:
				{
					this.campaignId = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1081797855:
				{
					this.mediaSource = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 554923243:
				{
					this.originalLink = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 218606150:
				{
					this._actionParameterPrefix = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 752907185:
				{
					this._targetUrlPattern = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 183923090:
				{
					this._redirectorPattern = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1792452305:
				{
					this._facebookLinkPattern = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1063848235:
				{
					this._deepLinkPattern = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 653237583:
				{
					this._oneLinkPattern = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 604539849:
				{
					// The assigned value must be a StringMap, or the cast throws.
					this._parameters = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a new Closure for each method and the current value for each field; unmatched
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1509451660:
				{
					return new global::haxe.lang.Closure(this, "urlParamsToMap", 1509451660);
				}
				
				
				case 1451175688:
				{
					return new global::haxe.lang.Closure(this, "getActionNameFromParameter", 1451175688);
				}
				
				
				case 1454772953:
				{
					return new global::haxe.lang.Closure(this, "isNullOrEmpty", 1454772953);
				}
				
				
				case 130590121:
				{
					return new global::haxe.lang.Closure(this, "nullIfEmpty", 130590121);
				}
				
				
				case 2143832669:
				{
					return new global::haxe.lang.Closure(this, "fillCouponFromParameters", 2143832669);
				}
				
				
				case 1343551433:
				{
					return new global::haxe.lang.Closure(this, "fillCoupon", 1343551433);
				}
				
				
				case 374625177:
				{
					return new global::haxe.lang.Closure(this, "parseDeepLink", 374625177);
				}
				
				
				case 379029299:
				{
					return new global::haxe.lang.Closure(this, "parseFacebookLink", 379029299);
				}
				
				
				case 855940716:
				{
					return new global::haxe.lang.Closure(this, "parseRedirectorLink", 855940716);
				}
				
				
				case 921656717:
				{
					return new global::haxe.lang.Closure(this, "parseOneLink", 921656717);
				}
				
				
				case 1331259853:
				{
					return new global::haxe.lang.Closure(this, "parseLink", 1331259853);
				}
				
				
				case 1353006483:
				{
					return new global::haxe.lang.Closure(this, "initializePatterns", 1353006483);
				}
				
				
				case 1830372414:
				{
					return new global::haxe.lang.Closure(this, "getParameterValue", 1830372414);
				}
				
				
				case 1305542538:
				{
					return new global::haxe.lang.Closure(this, "containsParameter", 1305542538);
				}
				
				
				case 1327333427:
				{
					return this.couponToken;
				}
				
				
				case 1358533741:
				{
					return this.gameId;
				}
				
				
				case 1033585820:
				{
					return this.deepLinkAction;
				}
				
				
				case 1480411915:
				{
					return this.campaignId;
				}
				
				
				case 1081797855:
				{
					return this.mediaSource;
				}
				
				
				case 554923243:
				{
					return this.originalLink;
				}
				
				
				case 218606150:
				{
					return this._actionParameterPrefix;
				}
				
				
				case 752907185:
				{
					return this._targetUrlPattern;
				}
				
				
				case 183923090:
				{
					return this._redirectorPattern;
				}
				
				
				case 1792452305:
				{
					return this._facebookLinkPattern;
				}
				
				
				case 1063848235:
				{
					return this._deepLinkPattern;
				}
				
				
				case 653237583:
				{
					return this._oneLinkPattern;
				}
				
				
				case 604539849:
				{
					return this._parameters;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting string arguments with Runtime.toString and casting
		/// map or LinkType arguments.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1509451660:
				{
					return this.urlParamsToMap(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1451175688:
				{
					return this.getActionNameFromParameter(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1454772953:
				{
					return this.isNullOrEmpty(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 130590121:
				{
					return this.nullIfEmpty(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2143832669:
				{
					this.fillCouponFromParameters(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
					// fillCouponFromParameters, fillCoupon and initializePatterns return nothing,
					// so their cases break and the method returns null.
					break;
				}
				
				
				case 1343551433:
				{
					this.fillCoupon(((global::lorvinor.data.providers.types.LinkType) (dynargs[0]) ));
					break;
				}
				
				
				case 374625177:
				{
					return this.parseDeepLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 379029299:
				{
					return this.parseFacebookLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 855940716:
				{
					return this.parseRedirectorLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 921656717:
				{
					return this.parseOneLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1331259853:
				{
					return this.parseLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1353006483:
				{
					this.initializePatterns(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1830372414:
				{
					return this.getParameterValue(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1305542538:
				{
					return this.containsParameter(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes the names this class reports for reflection, then lets the base class add its
		/// own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("isValid");
			baseArr.push("couponToken");
			baseArr.push("gameId");
			baseArr.push("deepLinkAction");
			baseArr.push("campaignId");
			baseArr.push("mediaSource");
			baseArr.push("originalLink");
			baseArr.push("_actionParameterPrefix");
			baseArr.push("_targetUrlPattern");
			baseArr.push("_redirectorPattern");
			baseArr.push("_facebookLinkPattern");
			baseArr.push("_deepLinkPattern");
			baseArr.push("_oneLinkPattern");
			baseArr.push("_parameters");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
