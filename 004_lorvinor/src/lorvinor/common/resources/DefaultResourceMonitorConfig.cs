/*
 * Supplies resource-monitor settings by reading them lazily from a dynamic config keyed by a
 * prefix, and falls back to the base class's values when no key or entry exists. The constructor
 * stores a package path, a key prefix, the raw config, a test scene and a version-suffix provider.
 * The version suffix and the two reload flags are each worked out on first access, cached in a
 * field and then served from that cache. Each flag lookup hands tryGetBool a small callback object
 * that writes the found value into a one-element array shared with the getter. The switch-based
 * members offer name-based reads, writes and calls on the same fields and methods, and
 * ResourceLoadingStatus is a three-value status enumeration.
 */
using System;
using global::haxe.lang;
namespace lorvinor.common.resources{
	public class DefaultResourceMonitorConfig : global::lorvinor.common.resources.AbstractResourceMonitorConfig
	{
		/// <summary>
		/// Runs only the base construction with the empty marker and assigns nothing, so every
		/// field keeps its default until it is set some other way.
		/// </summary>
		public    DefaultResourceMonitorConfig(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		/// <summary>
		/// Passes the empty marker to the base and does the real setup in the static initializer
		/// below.
		/// </summary>
		public    DefaultResourceMonitorConfig(string packagePath, string configKey, global::lorvinor.dynamicconfig.IRawDynamicConfig config, global::lorvinor.common.resources.TestScene testScene, global::lorvinor.common.resources.IVersionSuffixProvider versionSuffixProvider) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.common.resources.DefaultResourceMonitorConfig.__hx_ctor_pf_common_resources_DefaultResourceMonitorConfig(this, packagePath, configKey, config, testScene, versionSuffixProvider);
		}
		
		
		/// <summary>
		/// Runs the base initializer first, then stores the five arguments as given, with no null
		/// checks; the version suffix and both flags stay unset, so their getters compute them on
		/// first use.
		/// </summary>
		public static   void __hx_ctor_pf_common_resources_DefaultResourceMonitorConfig(global::lorvinor.common.resources.DefaultResourceMonitorConfig __hx_this, string packagePath, string configKey, global::lorvinor.dynamicconfig.IRawDynamicConfig config, global::lorvinor.common.resources.TestScene testScene, global::lorvinor.common.resources.IVersionSuffixProvider versionSuffixProvider){
			global::lorvinor.common.resources.AbstractResourceMonitorConfig.__hx_ctor_pf_common_resources_AbstractResourceMonitorConfig(__hx_this);
			__hx_this._packagePath = packagePath;
			__hx_this._configKey = configKey;
			__hx_this._config = config;
			__hx_this._testScene = testScene;
			__hx_this._versionSuffixProvider = versionSuffixProvider;
		}
		
		
		/// <summary>
		/// Prefix for the three config keys built below; when it is null or empty, no key is built
		/// and every getter returns the base value.
		/// </summary>
		public    string _configKey;
		
		public    global::lorvinor.dynamicconfig.IRawDynamicConfig _config;
		
		public    global::lorvinor.common.resources.IVersionSuffixProvider _versionSuffixProvider;
		
		public    string _packagePath;
		
		/// <summary>
		/// Cached version suffix; while it is null, get_versionSuffix recomputes it on each call.
		/// </summary>
		public    string _versionSuffix;
		
		/// <summary>
		/// Nullable flag cache; while hasValue is false, the next getter call reads the config
		/// again.
		/// </summary>
		public    global::haxe.lang.Null<bool> _reloadOnLoadingError;
		
		public    global::haxe.lang.Null<bool> _reloadOnValidationError;
		
		public    global::lorvinor.common.resources.TestScene _testScene;
		
		public override   string get_packagePath(){
			return this._packagePath;
		}
		
		
		public override   global::lorvinor.common.resources.TestScene get_testScene(){
			return this._testScene;
		}
		
		
		public override   string get_versionSuffix(){
			// The two-part test amounts to a null check, so any non-null cached string, an empty
			// one included, is returned without calling the provider again.
			if (!(object.ReferenceEquals(this._versionSuffix, default(object)) || ( ( this._versionSuffix == null )  ? ((object) null) : haxe.lang.Runtime.toNativeString(this._versionSuffix) ) == null)) {
				return this._versionSuffix;
			}
			
			// With no usable key, the base value is cached and returned.
			string versionSuffixConfigKey = this.getVersionSuffixConfigKey();
			string path = ((string) (versionSuffixConfigKey) );
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(default(object) == path ? default(global::System.String) : ((global::System.String) (path) ))) {
				this._versionSuffix = base.get_versionSuffix();
				return this._versionSuffix;
			}
			
			// Example: with prefix "audio", the provider is asked for
			// "audio:resources_version_suffix" together with _packagePath; a null result is not
			// kept, so the next call asks again.
			this._versionSuffix = this._versionSuffixProvider.getVersionSuffix(versionSuffixConfigKey, this._packagePath);
			return this._versionSuffix;
		}
		
		
		/// <summary>
		/// Once set, the cache is returned without a further config read, so config changes made
		/// after the first call are not seen.
		/// </summary>
		public override   bool get_reloadOnLoadingError(){
			if (this._reloadOnValidationError.hasValue) {
				return this._reloadOnValidationError.value;
			}
			
			string reloadKey = this.getReloadOnLoadingErrorConfigKey();
			string path = ((string) (reloadKey) );
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(default(object) == path ? default(global::System.String) : ((global::System.String) (path) ))) {
				this._reloadOnValidationError = new global::haxe.lang.Null<bool>(base.get_reloadOnLoadingError(), true);
				return this._reloadOnValidationError.value;
			}
			
			// The array starts at false and the callback overwrites it; if tryGetBool reports
			// success without calling the callback, the result stays false.
			bool[] localBool = new bool[]{false};
			if ( ! (this._config.tryGetBool(reloadKey, new global::lorvinor.common.resources.DefaultResourceMonitorConfig_get_reloadOnLoadingError_90__Fun(localBool))) ) {
				// A failed lookup falls back to the base class's default, which is then cached
				// like a config value.
				bool fallback = base.get_reloadOnLoadingError();
				localBool[0] = fallback;
			}
			
			this._reloadOnValidationError = new global::haxe.lang.Null<bool>(localBool[0], true);
			return this._reloadOnValidationError.value;
		}
		
		
		/// <summary>
		/// Works the same way as the loading-error getter, using the validation-error key and the
		/// base validation default.
		/// </summary>
		public override   bool get_reloadOnValidationError(){
			if (this._reloadOnLoadingError.hasValue) {
				return this._reloadOnLoadingError.value;
			}
			
			string reloadKey1 = this.getReloadOnValidationErrorConfigKey();
			string path1 = ((string) (reloadKey1) );
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(default(object) == path1 ? default(global::System.String) : ((global::System.String) (path1) ))) {
				this._reloadOnLoadingError = new global::haxe.lang.Null<bool>(base.get_reloadOnValidationError(), true);
				return this._reloadOnLoadingError.value;
			}
			
			bool[] localBool1 = new bool[]{false};
			if ( ! (this._config.tryGetBool(reloadKey1, new global::lorvinor.common.resources.DefaultResourceMonitorConfig_get_reloadOnValidationError_90__Fun(localBool1))) ) {
				bool fallback1 = base.get_reloadOnValidationError();
				localBool1[0] = fallback1;
			}
			
			this._reloadOnLoadingError = new global::haxe.lang.Null<bool>(localBool1[0], true);
			return this._reloadOnLoadingError.value;
		}
		
		
		/// <summary>
		/// Example: prefix "ui" gives "ui:resources_version_suffix"; a null or empty prefix gives
		/// null, which the getter treats as no key.
		/// </summary>
		public virtual   string getVersionSuffixConfigKey(){
			string path = ((string) (this._configKey) );
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(default(object) == path ? default(global::System.String) : ((global::System.String) (path) ))) {
				return default(string);
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._configKey), ":resources_version_suffix");
		}
		
		
		/// <summary>
		/// Builds "&lt;prefix&gt;:resources_reload_on_loading_error", or null when the prefix is
		/// null or empty.
		/// </summary>
		public virtual   string getReloadOnLoadingErrorConfigKey(){
			string path = ((string) (this._configKey) );
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(default(object) == path ? default(global::System.String) : ((global::System.String) (path) ))) {
				return default(string);
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._configKey), ":resources_reload_on_loading_error");
		}
		
		
		/// <summary>
		/// Builds "&lt;prefix&gt;:resources_reload_on_validation_error", or null when the prefix is
		/// null or empty.
		/// </summary>
		public virtual   string getReloadOnValidationErrorConfigKey(){
			string path = ((string) (this._configKey) );
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(default(object) == path ? default(global::System.String) : ((global::System.String) (path) ))) {
				return default(string);
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._configKey), ":resources_reload_on_validation_error");
		}
		
		
		/// <summary>
		/// Name-based writer in which each case matches the hash of one field and stores the value
		/// converted to that field's type: strings through Runtime.toString and flags through
		/// Null.ofDynamic. Writing a cache field here replaces or clears what the getters return,
		/// and unknown hashes go to the base.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 494310235:
				{
					this._testScene = ((global::lorvinor.common.resources.TestScene) (value) );
					return value;
				}
				
				
				case 1668957784:
				{
					this._reloadOnValidationError = global::haxe.lang.Null<object>.ofDynamic<bool>(value);
					return value;
				}
				
				
				case 2013234819:
				{
					this._reloadOnLoadingError = global::haxe.lang.Null<object>.ofDynamic<bool>(value);
					return value;
				}
				
				
				case 459837514:
				{
					this._versionSuffix = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1812538956:
				{
					this._packagePath = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 86808475:
				{
					this._versionSuffixProvider = ((global::lorvinor.common.resources.IVersionSuffixProvider) (value) );
					return value;
				}
				
				
				case 910780513:
				{
					this._config = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (value) );
					return value;
				}
				
				
				case 467569598:
				{
					this._configKey = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Name-based reader: the first eight cases return a Closure bound to this for one method
		/// each, the rest return field values with the nullable flags converted by toDynamic, and
		/// anything else goes to the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1347483356:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "getReloadOnValidationErrorConfigKey"), ((int) (1347483356) ))) );
				}
				
				
				case 86088771:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "getReloadOnLoadingErrorConfigKey"), ((int) (86088771) ))) );
				}
				
				
				case 585718762:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "getVersionSuffixConfigKey"), ((int) (585718762) ))) );
				}
				
				
				case 1166366958:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "get_reloadOnValidationError"), ((int) (1166366958) ))) );
				}
				
				
				case 1275107885:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "get_reloadOnLoadingError"), ((int) (1275107885) ))) );
				}
				
				
				case 1669770080:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "get_versionSuffix"), ((int) (1669770080) ))) );
				}
				
				
				case 53996401:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "get_testScene"), ((int) (53996401) ))) );
				}
				
				
				case 1189162978:
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.concat("", "get_packagePath"), ((int) (1189162978) ))) );
				}
				
				
				case 494310235:
				{
					return ((object) (this._testScene) );
				}
				
				
				case 1668957784:
				{
					return this._reloadOnValidationError.toDynamic();
				}
				
				
				case 2013234819:
				{
					return this._reloadOnLoadingError.toDynamic();
				}
				
				
				case 459837514:
				{
					return this._versionSuffix;
				}
				
				
				case 1812538956:
				{
					return this._packagePath;
				}
				
				
				case 86808475:
				{
					return ((object) (this._versionSuffixProvider) );
				}
				
				
				case 910780513:
				{
					return ((object) (this._config) );
				}
				
				
				case 467569598:
				{
					return this._configKey;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The three key builders are called directly and ignore dynargs, while the five getters
		/// are passed with their name and arguments to Runtime.slowCallField.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash) {
				case 1347483356:
				{
					return this.getReloadOnValidationErrorConfigKey();
				}
				
				
				case 86088771:
				{
					return this.getReloadOnLoadingErrorConfigKey();
				}
				
				
				case 585718762:
				{
					return this.getVersionSuffixConfigKey();
				}
				
				
				case 1166366958:
				case 1275107885:
				case 1669770080:
				case 53996401:
				case 1189162978:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's eight field names before the base adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_testScene");
			baseArr.push("_reloadOnValidationError");
			baseArr.push("_reloadOnLoadingError");
			baseArr.push("_versionSuffix");
			baseArr.push("_packagePath");
			baseArr.push("_versionSuffixProvider");
			baseArr.push("_config");
			baseArr.push("_configKey");
			base.__hx_getFields(baseArr);
		}
		
	}
}



namespace lorvinor.common.resources{
	/// <summary>
	/// Callback given to tryGetBool by the loading-error getter; it holds that getter's array, so a
	/// value written here can be read once tryGetBool returns.
	/// </summary>
	public class DefaultResourceMonitorConfig_get_reloadOnLoadingError_90__Fun : haxe.lang.Function
	{
		public DefaultResourceMonitorConfig_get_reloadOnLoadingError_90__Fun(bool[] localBool) : base(1, 0)
		{
			this.localBool = localBool;
		}
		
		
		/// <summary>
		/// The single argument comes in the float slot when the dynamic slot holds the undefined
		/// marker, and otherwise in the dynamic slot; either way it is turned into a bool, written
		/// to index 0, and null is returned.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			bool b = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toBool(__fn_float1)) : (global::haxe.lang.Runtime.toBool(__fn_dyn1)) );
			this.localBool[0] = b;
			return default(object);
		}
		
		
		public    bool[] localBool;
		
	}
}



namespace lorvinor.common.resources{
	/// <summary>
	/// Callback given to tryGetBool by the validation-error getter, sharing that getter's array in
	/// the same way.
	/// </summary>
	public class DefaultResourceMonitorConfig_get_reloadOnValidationError_90__Fun : haxe.lang.Function
	{
		public DefaultResourceMonitorConfig_get_reloadOnValidationError_90__Fun(bool[] localBool) : base(1, 0)
		{
			this.localBool = localBool;
		}
		
		
		/// <summary>
		/// Reads the argument the same way as the loading-error callback and stores it at index 0
		/// of the shared array.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			bool b = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toBool(__fn_float1)) : (global::haxe.lang.Runtime.toBool(__fn_dyn1)) );
			this.localBool[0] = b;
			return default(object);
		}
		
		
		public    bool[] localBool;
		
	}
}



namespace lorvinor.common.resources{
	/// <summary>
	/// Status enumeration whose three constants carry indices 0 to 2.
	/// </summary>
	public class ResourceLoadingStatus : global::haxe.lang.Enum
	{
		public ResourceLoadingStatus(int index) : base(index){
		}
		
		
		/// <summary>
		/// Position in this table must match each constant's index, because getTag reads it
		/// directly by index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "FAILURE", "LOADING_STARTED"};
		
		public static readonly global::lorvinor.common.resources.ResourceLoadingStatus SUCCESS = new global::lorvinor.common.resources.ResourceLoadingStatus(((int) (0) ));
		
		public static readonly global::lorvinor.common.resources.ResourceLoadingStatus FAILURE = new global::lorvinor.common.resources.ResourceLoadingStatus(((int) (1) ));
		
		public static readonly global::lorvinor.common.resources.ResourceLoadingStatus LOADING_STARTED = new global::lorvinor.common.resources.ResourceLoadingStatus(((int) (2) ));
		
		
		/// <summary>
		/// Example: FAILURE has index 1, so its tag is "FAILURE".
		/// </summary>
		public override   string getTag(){
			return global::lorvinor.common.resources.ResourceLoadingStatus.__hx_constructs[this.index];
		}
		
		
	}
}
