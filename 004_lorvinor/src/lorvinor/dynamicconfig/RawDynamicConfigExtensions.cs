/*
 * Helpers that read a config string by key path and parse it as a time span with
 * TimeSpan_Impl_.parseExact. getTimeSpan returns the parsed value directly and uses "dd:hh:mm" as
 * the default format. tryGetTimeSpan reports success as a bool and hands the value back through a
 * callback. It relies on a small function class that copies the looked-up string into a
 * one-element array shared with the caller.
 */
namespace lorvinor.dynamicconfig;

public class RawDynamicConfigExtensions : global::haxe.lang.HxObject
{
	public RawDynamicConfigExtensions(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public RawDynamicConfigExtensions()
	{
		global::lorvinor.dynamicconfig.RawDynamicConfigExtensions.__hx_ctor_pf_dynamicconfig_RawDynamicConfigExtensions(this);
	}
	
	
	public static void __hx_ctor_pf_dynamicconfig_RawDynamicConfigExtensions(global::lorvinor.dynamicconfig.RawDynamicConfigExtensions __hx_this)
	{
	}
	
	
	public static double getTimeSpan(global::lorvinor.dynamicconfig.IRawDynamicConfig dynamicConfig, string keyPath, string format)
	{
		if (string.Equals(format, default(string))) {
			format = "dd:hh:mm";
		}
		
		string interval = dynamicConfig.getString(keyPath);
		return global::momo.cs._TimeSpan.TimeSpan_Impl_.parseExact(interval, format);
	}
	
	
	/// <summary>
	/// timeSpan is called once on each return path: with the parsed span when tryGetString returns
	/// true, and otherwise with 0 before false is returned. Unlike getTimeSpan, this method passes
	/// format on as given, with no default substituted for null.
	/// </summary>
	public static bool tryGetTimeSpan(global::lorvinor.dynamicconfig.IRawDynamicConfig dynamicConfig, string keyPath, string format, global::haxe.lang.Function timeSpan)
	{
		// A one-element array lets the callback below store the string where this method can read
		// it after tryGetString returns.
		string[] intervalString = new string[1];
		if (dynamicConfig.tryGetString(keyPath, new global::lorvinor.dynamicconfig.RawDynamicConfigExtensions_tryGetTimeSpan_90__Fun(intervalString))) {
			timeSpan.__hx_invoke1_o(((double) (global::momo.cs._TimeSpan.TimeSpan_Impl_.parseExact(intervalString[0], format)) ), ((object) (global::haxe.lang.Runtime.undefined) ));
			return true;
		}
		
		double @default = ((double) (0) );
		timeSpan.__hx_invoke1_o(((double) (@default) ), ((object) (global::haxe.lang.Runtime.undefined) ));
		return false;
	}
}


public class RawDynamicConfigExtensions_tryGetTimeSpan_90__Fun : global::haxe.lang.Function
{
	public RawDynamicConfigExtensions_tryGetTimeSpan_90__Fun(string[] intervalString) : base(1, 0)
	{
		this.intervalString = intervalString;
	}
	
	
	/// <summary>
	/// Stores the received string in the shared slot. When the untyped argument is undefined, the
	/// numeric argument is stringified instead.
	/// </summary>
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		string value = ((global::haxe.lang.Runtime.undefined != __fn_dyn1) ? ((string) (global::haxe.lang.Runtime.toString(__fn_dyn1)) ) : ((string) (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) ));
		this.intervalString[0] = ((string) (value) );
		return default(object);
	}
	
	
	public string[] intervalString;
}
