/*
 * Turns a JSON list of config entries into a key-to-value map and a key-to-login-type map for the
 * running app version and platform. tryParseConfig parses the JSON and maps it to
 * DynamicConfigItemDTO objects. It keeps only entries that pass isCurrentVersion, which relies on
 * compareVersions for dotted numbers, and isCurrentPlatformAllowed, which uses the two function
 * classes below to drop null names and lowercase the rest. Callers supply both maps and a key
 * check. Results are written straight into those maps, and each failure is logged and reported as
 * false.
 */
namespace lorvinor.dynamicconfig;

public class DynamicConfigParser : global::haxe.lang.HxObject, global::hxautofac.IInjectable
{
	public DynamicConfigParser(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public DynamicConfigParser()
	{
		global::lorvinor.dynamicconfig.DynamicConfigParser.__hx_ctor_pf_dynamicconfig_DynamicConfigParser(this);
	}
	
	
	public static void __hx_ctor_pf_dynamicconfig_DynamicConfigParser(global::lorvinor.dynamicconfig.DynamicConfigParser __hx_this)
	{
	}
	
	
	/// <summary>
	/// Returns false on a JSON or mapping exception, a null item list, a matching entry without a
	/// key, or a key rejected by keyValidateHandler. Entries stored before such a failure stay in
	/// the maps. Keys are lowercased, so "Timeout" and "TIMEOUT" share one slot and the later
	/// matching entry overwrites the earlier one. Entries that fail the version or platform check
	/// are skipped without their key being looked at.
	/// </summary>
	public virtual bool tryParseConfig(string appVersion, string platform, string configJson, global::haxe.ds.StringMap<object> configMap, global::haxe.ds.StringMap<int> configLoginTypeMap, global::haxe.lang.Function keyValidateHandler)
	{
		global::Array<object> items = default(global::Array<object>);
		global::coma.mapper.DataMapper mapper;
		try {
			// The DataMapper is built with a true flag before parsing. Any exception thrown while
			// parsing or mapping ends up in the catch below.
			mapper = new global::coma.mapper.DataMapper(new global::haxe.lang.Null<bool>(true, true));
			object data = new global::haxe.format.JsonParser(configJson).parseRec();
			items = mapper.createArray<object>(data, typeof(global::lorvinor.dynamicconfig.DynamicConfigItemDTO));
		}
		catch (global::System.Exception __exception) {
			global::haxe.lang.Exceptions.exception = __exception;
			{
				object error = __exception;
				// A HaxeException wraps a thrown Haxe value, so its obj is unpacked and the
				// original error is what gets logged.
				if (( (( error is global::haxe.lang.HaxeException )) )) {
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (__exception) )) ).obj;
				}
				
				object message = ((object) (error) );
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat("Error on parse config ", ((object) (global::Std.@string(message)) )), default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"tryParseConfig", "lorvinor.dynamicconfig.DynamicConfigParser", "DynamicConfigParser.hx"}, new int[]{1981972957}, new double[]{((double) (25) )}));
				return false;
			}
			
		}
		
		
		if (( items == null )) {
			global::lorvinor.log.PFLog.e("Empty keys in config.", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"tryParseConfig", "lorvinor.dynamicconfig.DynamicConfigParser", "DynamicConfigParser.hx"}, new int[]{1981972957}, new double[]{((double) (30) )}));
			return false;
		}
		
		{
			int _g = ((int) (0) );
			while (( _g < items.length )) {
				global::lorvinor.dynamicconfig.DynamicConfigItemDTO itemDto = ((global::lorvinor.dynamicconfig.DynamicConfigItemDTO) (items[_g]) );
				_g++;
				if (( this.isCurrentVersion(appVersion, itemDto.minVersion, itemDto.maxVersion) && this.isCurrentPlatformAllowed(platform, itemDto.platforms) )) {
					// A matching entry with no key is logged and turns into false, as parse
					// errors do.
					if (( itemDto.key == null )) {
						global::lorvinor.log.PFLog.e("Error on parse config: entry without key.", default(global::haxe.lang.Null<int>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"tryParseConfig", "lorvinor.dynamicconfig.DynamicConfigParser", "DynamicConfigParser.hx"}, new int[]{1981972957}, new double[]{((double) (25) )}));
						return false;
					}
					
					string key = itemDto.key.ToLowerInvariant();
					// The handler receives the map as filled so far and the lowercased key. A
					// falsy answer stops the whole parse with false, not just this one entry.
					if (( !(global::haxe.lang.Runtime.toBool(keyValidateHandler.__hx_invoke2_o(((double) (0) ), ((object) (configMap) ), ((double) (0) ), ((object) (key) )))) )) {
						return false;
					}
					
					configMap.set(((string) (key) ), itemDto.value);
					configLoginTypeMap.set(((string) (key) ), global::lorvinor.dynamicconfig._LoginType.LoginType_Impl_.getLoginType(itemDto.loginType));
				}
				
			}
			
		}
		
		return true;
	}
	
	
	/// <summary>
	/// Both bounds are inclusive, and a null bound is not checked. With app version 1.2, a min of
	/// 1.2 passes because compareVersions gives 0. A max of 1.1.5 fails because 1.2 is greater at
	/// the second part.
	/// </summary>
	public virtual bool isCurrentVersion(string currentAppVersion, string minVersion, string maxVersion)
	{
		if (( (( !(string.Equals(minVersion, default(string))) )) && ( this.compareVersions(currentAppVersion, minVersion) < 0 ) )) {
			return false;
		}
		
		if (( (( !(string.Equals(maxVersion, default(string))) )) && ( this.compareVersions(currentAppVersion, maxVersion) > 0 ) )) {
			return false;
		}
		
		return true;
	}
	
	
	/// <summary>
	/// With a null list any platform passes. Otherwise null names are dropped and the rest are
	/// lowercased. currentPlatform is then matched exactly and is not lowercased itself. For
	/// ["iOS", null], "ios" passes and "iOS" does not, and an empty list rejects every platform.
	/// </summary>
	public virtual bool isCurrentPlatformAllowed(string currentPlatform, global::Array<object> platforms)
	{
		if (( platforms != null )) {
			// The filter and map functions are kept in static singletons that are created on first
			// use and reused on later calls.
			if (( global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_72__Fun.__hx_current == null )) {
				global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_72__Fun.__hx_current = new global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_72__Fun();
			}
			
			if (( global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_74__Fun.__hx_current == null )) {
				global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_74__Fun.__hx_current = new global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_74__Fun();
			}
			
			global::Array<object> allowedPlatforms = platforms.filter(global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_72__Fun.__hx_current).map<object>(global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_74__Fun.__hx_current);
			return !(( allowedPlatforms.indexOf(currentPlatform, default(global::haxe.lang.Null<int>)) == -1 ));
		}
		
		return true;
	}
	
	
	/// <summary>
	/// Splits both strings on dots, compares them part by part as integers, and returns -1 or 1 at
	/// the first difference. Numeric parsing makes 1.10 greater than 1.9. When one string runs out
	/// of parts first it counts as smaller, so 1.2 against 1.2.0 gives -1 even though the extra
	/// part is zero. Equal strings give 0.
	/// </summary>
	public virtual int compareVersions(string v1, string v2)
	{
		int result = ((int) (0) );
		global::Array<object> parts1 = global::haxe.lang.StringExt.split(v1, ".");
		global::Array<object> parts2 = global::haxe.lang.StringExt.split(v2, ".");
		int maxLength = ((int) (((double) (global::System.Math.Max(((double) (parts1.length) ), ((double) (parts2.length) )))) ));
		{
			int _g = 0;
			int _g1 = maxLength;
			while (( _g < _g1 )) {
				int i = _g++;
				if (( i >= parts1.length )) {
					result = ((int) (-1) );
					break;
				}
				
				if (( i >= parts2.length )) {
					result = ((int) (1) );
					break;
				}
				
				if (( global::Std.parseInt(global::haxe.lang.Runtime.toString(parts1[i])).value < global::Std.parseInt(global::haxe.lang.Runtime.toString(parts2[i])).value )) {
					result = ((int) (-1) );
					break;
				}
				
				if (( global::Std.parseInt(global::haxe.lang.Runtime.toString(parts1[i])).value > global::Std.parseInt(global::haxe.lang.Runtime.toString(parts2[i])).value )) {
					result = ((int) (1) );
					break;
				}
				
			}
			
		}
		
		return result;
	}
	
	
	/// <summary>
	/// Method names resolve to Closures bound to this parser, so dynamic callers can fetch the
	/// methods as functions.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			case 1547948064:
			{
				return new global::haxe.lang.Closure(this, "compareVersions", 1547948064);
			}
			
			
			case 303322630:
			{
				return new global::haxe.lang.Closure(this, "isCurrentPlatformAllowed", 303322630);
			}
			
			
			case 1420136809:
			{
				return new global::haxe.lang.Closure(this, "isCurrentVersion", 1420136809);
			}
			
			
			case 16651738:
			{
				return new global::haxe.lang.Closure(this, "tryParseConfig", 16651738);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Arguments arrive untyped. Strings go through Runtime.toString, and the arrays and maps are
	/// cast to their typed forms before the typed method runs.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash) {
			case 1547948064:
			{
				return this.compareVersions(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
			}
			
			
			case 303322630:
			{
				return this.isCurrentPlatformAllowed(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((global::Array<object>) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) )) ));
			}
			
			
			case 1420136809:
			{
				return this.isCurrentVersion(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[2])) ));
			}
			
			
			case 16651738:
			{
				return this.tryParseConfig(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[2])) ), ((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[3]) ))) )) ), ((global::haxe.ds.StringMap<int>) (((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (dynargs[4]) ))) )) ), ((global::haxe.lang.Function) (dynargs[5]) ));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
	}
}


/// <summary>
/// Map step for the platform list, which lowercases each name. When the untyped argument is
/// undefined, the numeric argument is stringified and used instead.
/// </summary>
public class DynamicConfigParser_isCurrentPlatformAllowed_74__Fun : global::haxe.lang.Function
{
	public static global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_74__Fun __hx_current;
	
	public DynamicConfigParser_isCurrentPlatformAllowed_74__Fun() : base(1, 0)
	{
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string p = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? ((string) (global::haxe.lang.Runtime.toString(__fn_dyn1)) ) : ((string) (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) ));
		return p.ToLowerInvariant();
	}
	
}



/// <summary>
/// Filter step for the platform list, which keeps every name that is not null. It runs before the
/// lowercasing step, so ToLowerInvariant never receives null.
/// </summary>
public class DynamicConfigParser_isCurrentPlatformAllowed_72__Fun : global::haxe.lang.Function
{
	public static global::lorvinor.dynamicconfig.DynamicConfigParser_isCurrentPlatformAllowed_72__Fun __hx_current;
	
	public DynamicConfigParser_isCurrentPlatformAllowed_72__Fun() : base(1, 0)
	{
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string p = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? ((string) (global::haxe.lang.Runtime.toString(__fn_dyn1)) ) : ((string) (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) ));
		return !(( string.Equals(p, default(string)) ));
	}
	
}
