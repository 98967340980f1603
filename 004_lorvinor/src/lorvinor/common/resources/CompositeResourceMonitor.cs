/*
 * Combines a list of ResourceMonitor children into one monitor. Callers add children with
 * addResourceMonitor, and createResourceMonitor can build them from the Autofac scope; then they
 * call loadResources or read status. Either call runs a one-time initialize that routes each
 * child's finish signal to onAssetsResourceLoaded and watches the first child's download-start
 * signal. When every child is ready, onAssetsResourceLoaded emits onAssetsLoadingFinished, and
 * after each finish notifyProgress logs, toasts, signals and tracks the counts. The __hx_*
 * overrides expose these members to haxe.lang dynamic lookup by name hash.
 */
using System;

namespace lorvinor.common.resources
{
	public class CompositeResourceMonitor : global::haxe.lang.HxObject, global::System.IDisposable, global::lorvinor.common.resources.IResourceMonitor, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Creates an instance with no field setup, so _resourceMonitors is null and both signals
		/// are unset; only the count getters, get_assetsReady and Dispose accept the null list.
		/// </summary>
		public CompositeResourceMonitor(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Delegates to the static initializer so the field setup also runs on an already allocated
		/// instance.
		/// </summary>
		public CompositeResourceMonitor(global::Autofac.IComponentContext scope, global::lorvinor.dynamicconfig.IRawDynamicConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, string trackingIdPreffix, string resourcePackageId, string versionSuffix)
		{
			global::lorvinor.common.resources.CompositeResourceMonitor.__hx_ctor_pf_common_resources_CompositeResourceMonitor(this, scope, config, analyticsTracker, trackingIdPreffix, resourcePackageId, versionSuffix);
		}
		
		
		/// <summary>
		/// Starts with an empty child list and _initialized false; the dependencies are only stored
		/// here, and nothing is subscribed until initialize runs.
		/// </summary>
		public static void __hx_ctor_pf_common_resources_CompositeResourceMonitor(global::lorvinor.common.resources.CompositeResourceMonitor __hx_this, global::Autofac.IComponentContext scope, global::lorvinor.dynamicconfig.IRawDynamicConfig config, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, string trackingIdPreffix, string resourcePackageId, string versionSuffix)
		{
			__hx_this.onAssetsLoadingProgressChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onAssetsLoadingFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._initialized = false;
			__hx_this._resourceMonitors = new global::Array<object>(new object[]{});
			__hx_this._scope = scope;
			__hx_this._config = config;
			__hx_this._analyticsTracker = analyticsTracker;
			__hx_this._trackingIdPreffix = trackingIdPreffix;
			__hx_this._resourcePackageId = resourcePackageId;
			__hx_this._versionSuffix = versionSuffix;
		}
		
		
		/// <summary>
		/// Walks the children in list order and returns the status of the first child whose index
		/// is 0–4. Children with any other index are skipped, and READY comes back only when none
		/// remain. The result is the first non-ready child's state, not the worst one: children
		/// [READY, LOADING, LOADING_FAILED] give LOADING. An empty list gives READY.
		/// </summary>
		public virtual global::lorvinor.common.resources.ResourceMonitorStatus get_status()
		{
			// Reading status triggers the one-time subscription, so every child must be added
			// before the first read.
			this.initialize();
			int _g = 0;
			global::Array<object> _g1 = this._resourceMonitors;
			
			while (( _g < _g1.length ))
			{
				global::lorvinor.common.resources.ResourceMonitor monitors = ((global::lorvinor.common.resources.ResourceMonitor) (_g1[_g]) );
				_g = (_g + 1);
				global::lorvinor.common.resources.ResourceMonitorStatus _g2 = monitors.status;
				switch (((int) (_g2.index) ))
				{
					case 0:
					{
						return global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
					}
					
					
					case 1:
					{
						return global::lorvinor.common.resources.ResourceMonitorStatus.LOADING;
					}
					
					
					case 2:
					{
						return global::lorvinor.common.resources.ResourceMonitorStatus.LOADING_FAILED;
					}
					
					
					case 3:
					{
						return global::lorvinor.common.resources.ResourceMonitorStatus.VALIDATING;
					}
					
					
					case 4:
					{
						return global::lorvinor.common.resources.ResourceMonitorStatus.VALIDATION_FAILED;
					}
					
					
					default:
					{
						continue;
					}
					
				}
				
			}
			
			return global::lorvinor.common.resources.ResourceMonitorStatus.READY;
		}
		
		
		/// <summary>
		/// Counts children whose status index is 1 or 3, which get_status maps to LOADING and
		/// VALIDATING, using the predicate class at the end of this file; a null list gives 0.
		/// </summary>
		public virtual int get_packagesLoading()
		{
			if (( this._resourceMonitors == default(global::Array<object>) )) {
				return 0;
			}
			
			// The predicate holds no state, so one instance is created lazily, kept in a static
			// field and shared by every composite and every call.
			global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoading_58__Fun isLoading;
			if (( global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoading_58__Fun.__hx_current == null )) {
				isLoading = new global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoading_58__Fun();
				global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoading_58__Fun.__hx_current = isLoading;
			}
			else {
				isLoading = global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoading_58__Fun.__hx_current;
			}
			
			return global::Lambda.count<object>(this._resourceMonitors, isLoading);
		}
		
		
		/// <summary>
		/// Counts the children accepted by the isLoaded predicate, cached in the same way; a null
		/// list gives 0.
		/// </summary>
		public virtual int get_packagesLoaded()
		{
			if (( this._resourceMonitors == default(global::Array<object>) )) {
				return 0;
			}
			
			global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoaded_73__Fun isLoaded;
			if (( global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoaded_73__Fun.__hx_current == null )) {
				isLoaded = new global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoaded_73__Fun();
				global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoaded_73__Fun.__hx_current = isLoaded;
			}
			else {
				isLoaded = global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoaded_73__Fun.__hx_current;
			}
			
			return global::Lambda.count<object>(this._resourceMonitors, isLoaded);
		}
		
		
		/// <summary>
		/// Counts the children accepted by the isFailed predicate. This count drives get_isError
		/// and the loading-error analytics event.
		/// </summary>
		public virtual int get_packagesFailed()
		{
			if (( this._resourceMonitors == default(global::Array<object>) )) {
				return 0;
			}
			
			global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesFailed_88__Fun isFailed;
			if (( global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesFailed_88__Fun.__hx_current == null )) {
				isFailed = new global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesFailed_88__Fun();
				global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesFailed_88__Fun.__hx_current = isFailed;
			}
			else {
				isFailed = global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesFailed_88__Fun.__hx_current;
			}
			
			return global::Lambda.count<object>(this._resourceMonitors, isFailed);
		}
		
		
		/// <summary>
		/// Every child counts whatever its status, and a child added twice counts twice.
		/// </summary>
		public virtual int get_packagesTotal()
		{
			if (( this._resourceMonitors == default(global::Array<object>) )) {
				return 0;
			}
			
			return this._resourceMonitors.length;
		}
		
		
		/// <summary>
		/// Integer percentage floor(loaded / total * 100): with 2 of 3 loaded, floor(66.67) = 66.
		/// The total check keeps an empty or null list from dividing by zero and returns 0 instead.
		/// Only loaded children count, so failed ones keep this below 100.
		/// </summary>
		public virtual int get_packagesLoadingProgress()
		{
			if (( this.get_packagesTotal() <= 0 )) {
				return 0;
			}
			
			return ((int) (global::System.Math.Floor((((double) (( ((double) (this.get_packagesLoaded()) ) / ((double) (this.get_packagesTotal())) )) ) * 100))) );
		}
		
		
		/// <summary>
		/// True as soon as any one child is counted as failed, even while others are still loading.
		/// </summary>
		public virtual bool get_isError()
		{
			return ( this.get_packagesFailed() != 0 );
		}
		
		
		/// <summary>
		/// True when no child matches the isNotReady predicate. A null list gives false, but an
		/// empty list gives true, since Lambda.exists finds nothing in it.
		/// </summary>
		public virtual bool get_assetsReady()
		{
			if (( this._resourceMonitors == default(global::Array<object>) )) {
				return false;
			}
			
			global::lorvinor.common.resources.CompositeResourceMonitor_get_assetsReady_113__Fun isNotReady;
			if (( global::lorvinor.common.resources.CompositeResourceMonitor_get_assetsReady_113__Fun.__hx_current == null )) {
				isNotReady = new global::lorvinor.common.resources.CompositeResourceMonitor_get_assetsReady_113__Fun();
				global::lorvinor.common.resources.CompositeResourceMonitor_get_assetsReady_113__Fun.__hx_current = isNotReady;
			}
			else {
				isNotReady = global::lorvinor.common.resources.CompositeResourceMonitor_get_assetsReady_113__Fun.__hx_current;
			}
			
			return ! (global::Lambda.exists<object>(this._resourceMonitors, isNotReady));
		}
		
		
		/// <summary>
		/// Removes the handlers that initializeMonitors attached, then disposes each child in list
		/// order; a null or empty list does nothing.
		/// </summary>
		public virtual void Dispose()
		{
			if (( ( ( this._resourceMonitors != default(global::Array<object>) ) ) && (( this._resourceMonitors.length > 0 )) )) {
				((global::lorvinor.common.resources.ResourceMonitor) (this._resourceMonitors[0]) ).onAssetsDownloadStarted.@remove(new global::haxe.lang.Closure(this, "trackLoadingStarted", 938469904));
				int _g = 0;
				global::Array<object> _g1 = this._resourceMonitors;
				
				while (( _g < _g1.length ))
				{
					global::lorvinor.common.resources.ResourceMonitor monitor = ((global::lorvinor.common.resources.ResourceMonitor) (_g1[_g]) );
					_g = (_g + 1);
					monitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "onAssetsResourceLoaded", 82049557));
					monitor.Dispose();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Subscribes first through initialize, so a child that finishes during its own
		/// loadResources call already reaches onAssetsResourceLoaded. Then it starts every child in
		/// list order and publishes the starting counts with notifyProgress.
		/// </summary>
		public virtual void loadResources()
		{
			this.initialize();
			int _g = 0;
			global::Array<object> _g1 = this._resourceMonitors;
			
			while (( _g < _g1.length ))
			{
				global::lorvinor.common.resources.ResourceMonitor resourceMonitor = ((global::lorvinor.common.resources.ResourceMonitor) (_g1[_g]) );
				_g = (_g + 1);
				resourceMonitor.loadResources();
			}
			
			this.notifyProgress();
		}
		
		
		/// <summary>
		/// Ensures initializeMonitors runs once per instance, although both get_status and
		/// loadResources call this. Children added after the first call get no handlers.
		/// </summary>
		public virtual void initialize()
		{
			if (( this._initialized )) {
				return;
			}
			
			this.initializeMonitors();
			this._initialized = true;
		}
		
		
		/// <summary>
		/// Routes every child's finish signal to onAssetsResourceLoaded. Only the first child's
		/// download-start signal is watched, and through addOnce, so the started event is tracked
		/// at most once per subscription and only for that child.
		/// </summary>
		public virtual void initializeMonitors()
		{
			int _g = 0;
			global::Array<object> _g1 = this._resourceMonitors;
			
			while (( _g < _g1.length ))
			{
				global::lorvinor.common.resources.ResourceMonitor resourceMonitor = ((global::lorvinor.common.resources.ResourceMonitor) (_g1[_g]) );
				_g = (_g + 1);
				resourceMonitor.onAssetsLoadingFinished.@add(new global::haxe.lang.Closure(this, "onAssetsResourceLoaded", 82049557));
			}
			
			if (( this._resourceMonitors.length > 0 )) {
				((global::lorvinor.common.resources.ResourceMonitor) (this._resourceMonitors[0]) ).onAssetsDownloadStarted.addOnce(new global::haxe.lang.Closure(this, "trackLoadingStarted", 938469904));
			}
			
		}
		
		
		/// <summary>
		/// There is no null or duplicate check. The child joins the counts at once, but it gets
		/// handlers only if it is added before initialize first runs.
		/// </summary>
		public virtual void addResourceMonitor(global::lorvinor.common.resources.ResourceMonitor resourceMonitor)
		{
			this._resourceMonitors.push(resourceMonitor);
		}
		
		
		/// <summary>
		/// Builds a config for path and testScene, passes it as positional parameter 0 and resolves
		/// a ConfigurableResourceMonitor from the scope. The result is not added to this composite,
		/// so the caller must still pass it to addResourceMonitor.
		/// </summary>
		public virtual global::lorvinor.common.resources.ResourceMonitor createResourceMonitor(string path, global::lorvinor.common.resources.TestScene testScene)
		{
			global::Array<object> __temp_odecl1 = new global::Array<object>(new object[]{new global::Autofac.PositionalParameter(0, this.config(path, testScene))});
			if (( __temp_odecl1 == default(global::Array<object>) )) {
				return ((global::lorvinor.common.resources.ResourceMonitor) (global::Autofac.ResolutionExtensions.Resolve(this._scope, typeof(global::lorvinor.common.resources.ConfigurableResourceMonitor))) );
			}
			
			// Copies the parameter list into the Parameter[] that the Autofac Resolve overload
			// takes.
			global::Autofac.Core.Parameter[] parameters = new global::Autofac.Core.Parameter[__temp_odecl1.length];
			int i = 0;
			while (( i < __temp_odecl1.length ))
			{
				parameters[i] = ((global::Autofac.Core.Parameter) (__temp_odecl1[i]) );
				i = (i + 1);
			}
			
			return ((global::lorvinor.common.resources.ResourceMonitor) (global::Autofac.ResolutionExtensions.Resolve(this._scope, typeof(global::lorvinor.common.resources.ConfigurableResourceMonitor), parameters)) );
		}
		
		
		/// <summary>
		/// Builds a new DefaultResourceMonitorConfig on each call with this composite's version
		/// suffix and raw config; the same raw config also backs the
		/// VersionSuffixProviderWithFallbackToParent passed in.
		/// </summary>
		public virtual global::lorvinor.common.resources.IResourceMonitorConfig config(string path, global::lorvinor.common.resources.TestScene testScene)
		{
			return new global::lorvinor.common.resources.DefaultResourceMonitorConfig(path, this._versionSuffix, this._config, testScene, new global::lorvinor.common.resources.VersionSuffixProviderWithFallbackToParent(this._config));
		}
		
		
		/// <summary>
		/// Runs on every child finish. It emits onAssetsLoadingFinished only when all children are
		/// ready, then always publishes progress. The check repeats on each call, so a finish that
		/// arrives after all children are ready emits the finished signal again.
		/// </summary>
		public virtual void onAssetsResourceLoaded()
		{
			if (( this.get_assetsReady() )) {
				this.onAssetsLoadingFinished.emit();
			}
			
			this.notifyProgress();
		}
		
		
		public virtual void notifyProgress()
		{
			// The text has the form l:loading/f:failed/s:loaded/t:total - percent. One child
			// loading and two of three loaded gives "l:1/f:0/s:2/t:3 - 66".
			string progress = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("l:", global::haxe.lang.Runtime.toString(((object) (this.get_packagesLoading()) ))), "/f:"), global::haxe.lang.Runtime.toString(((object) (this.get_packagesFailed()) ))), "/s:"), global::haxe.lang.Runtime.toString(((object) (this.get_packagesLoaded()) ))), "/t:"), global::haxe.lang.Runtime.toString(((object) (this.get_packagesTotal()) ))), " - "), global::haxe.lang.Runtime.toString(((object) (this.get_packagesLoadingProgress()) )));
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("CompositeResourceMonitor", ": Progress: "), progress), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"notifyProgress", "lorvinor.common.resources.CompositeResourceMonitor", "CompositeResourceMonitor.hx"}, new int[]{1981972957}, new double[]{190}));
			// Resolves Game from the scope on every call and shows a toast with the package id, a
			// colon and the progress text; 10000 is the duration argument.
			global::lorvinor.debuginfo.toast.Toast.makeText(((global::Evtero.Game) (global::Autofac.ResolutionExtensions.Resolve(this._scope, typeof(global::Evtero.Game))) ), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._resourcePackageId), ": "), progress), new global::haxe.lang.Null<double>(((double) (10000) ), true)).show();
			// Listeners are signalled only after the log and the toast, and the analytics step
			// comes last.
			this.onAssetsLoadingProgressChanged.emit();
			this.trackLoadingProgressToAnalytics();
		}
		
		
		/// <summary>
		/// Runs on every progress notification, so both events can be sent many times during one
		/// load. The ready event fires whenever loaded equals total, including an empty list (0 ==
		/// 0). The error event fires whenever any child failed, independently of the ready event.
		/// </summary>
		public virtual void trackLoadingProgressToAnalytics()
		{
			bool resourcesReady = ( this.get_packagesLoaded() == this.get_packagesTotal() );
			if (( resourcesReady )) {
				this._analyticsTracker.trackEvent(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._trackingIdPreffix), "_resources_ready"), null, default(global::haxe.lang.Null<int>));
			}
			
			bool isLoadingError = ( this.get_packagesFailed() != 0 );
			if (( isLoadingError )) {
				this._analyticsTracker.trackEvent(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._trackingIdPreffix), "_resources_loading_error"), null, default(global::haxe.lang.Null<int>));
			}
			
		}
		
		
		/// <summary>
		/// initializeMonitors attaches this with addOnce to the first child's download-start
		/// signal, so it fires once per subscription.
		/// </summary>
		public virtual void trackLoadingStarted()
		{
			this._analyticsTracker.trackEvent(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._trackingIdPreffix), "_resources_loading_started"), null, default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Sets a field selected by the hash of its name for dynamic access; unknown hashes go to
		/// the base class. Values are cast or converted with the haxe.lang Runtime helpers.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 937962609:
				{
					this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
					return value;
				}
				
				
				case 1929674433:
				{
					this._trackingIdPreffix = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2118186772:
				{
					this._resourcePackageId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 459837514:
				{
					this._versionSuffix = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1147834854:
				{
					// The value is cast to the untyped Array and converted to Array<object>.
					// Children in a list set after initialize has run get no handlers.
					this._resourceMonitors = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 488219413:
				{
					this._initialized = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1819997484:
				{
					this.onAssetsLoadingFinished = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 979339853:
				{
					this.onAssetsLoadingProgressChanged = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1958787285:
				{
					this._scope = ((global::Autofac.IComponentContext) (value) );
					return value;
				}
				
				
				case 910780513:
				{
					this._config = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a member by name hash. Property names call their getter, so reading status here
		/// also triggers initialize. get_ method names and other methods return a bound Closure,
		/// plain fields return their value, and other hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 100394802:
				{
					return this.get_status();
				}
				
				
				case 1988318971:
				{
					return new global::haxe.lang.Closure(this, "get_status", 1988318971);
				}
				
				
				case 1503550415:
				{
					return this.get_packagesLoading();
				}
				
				
				case 1688808166:
				{
					return new global::haxe.lang.Closure(this, "get_packagesLoading", 1688808166);
				}
				
				
				case 1797916178:
				{
					return this.get_packagesLoaded();
				}
				
				
				case 113501915:
				{
					return new global::haxe.lang.Closure(this, "get_packagesLoaded", 113501915);
				}
				
				
				case 2058978250:
				{
					return this.get_packagesFailed();
				}
				
				
				case 374563987:
				{
					return new global::haxe.lang.Closure(this, "get_packagesFailed", 374563987);
				}
				
				
				case 503961175:
				{
					return this.get_packagesTotal();
				}
				
				
				case 611967406:
				{
					return new global::haxe.lang.Closure(this, "get_packagesTotal", 611967406);
				}
				
				
				case 1761736348:
				{
					return this.get_packagesLoadingProgress();
				}
				
				
				case 899953843:
				{
					return new global::haxe.lang.Closure(this, "get_packagesLoadingProgress", 899953843);
				}
				
				
				case 263155582:
				{
					return this.get_isError();
				}
				
				
				case 363450261:
				{
					return new global::haxe.lang.Closure(this, "get_isError", 363450261);
				}
				
				
				case 1819997484:
				{
					return this.onAssetsLoadingFinished;
				}
				
				
				case 979339853:
				{
					return this.onAssetsLoadingProgressChanged;
				}
				
				
				case 1438649568:
				{
					return this.get_assetsReady();
				}
				
				
				case 379700343:
				{
					return new global::haxe.lang.Closure(this, "get_assetsReady", 379700343);
				}
				
				
				case 1958787285:
				{
					return this._scope;
				}
				
				
				case 910780513:
				{
					return this._config;
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1008117983:
				{
					return new global::haxe.lang.Closure(this, "loadResources", 1008117983);
				}
				
				
				case 1824207184:
				{
					return new global::haxe.lang.Closure(this, "initialize", 1824207184);
				}
				
				
				case 966117897:
				{
					return new global::haxe.lang.Closure(this, "initializeMonitors", 966117897);
				}
				
				
				case 1993866827:
				{
					return new global::haxe.lang.Closure(this, "addResourceMonitor", 1993866827);
				}
				
				
				case 965228496:
				{
					return new global::haxe.lang.Closure(this, "createResourceMonitor", 965228496);
				}
				
				
				case 1204967106:
				{
					return new global::haxe.lang.Closure(this, "config", 1204967106);
				}
				
				
				case 82049557:
				{
					return new global::haxe.lang.Closure(this, "onAssetsResourceLoaded", 82049557);
				}
				
				
				case 1015742358:
				{
					return new global::haxe.lang.Closure(this, "notifyProgress", 1015742358);
				}
				
				
				case 1102414317:
				{
					return new global::haxe.lang.Closure(this, "trackLoadingProgressToAnalytics", 1102414317);
				}
				
				
				case 938469904:
				{
					return new global::haxe.lang.Closure(this, "trackLoadingStarted", 938469904);
				}
				
				
				case 488219413:
				{
					return this._initialized;
				}
				
				
				case 1147834854:
				{
					return this._resourceMonitors;
				}
				
				
				case 459837514:
				{
					return this._versionSuffix;
				}
				
				
				case 2118186772:
				{
					return this._resourcePackageId;
				}
				
				
				case 1929674433:
				{
					return this._trackingIdPreffix;
				}
				
				
				case 937962609:
				{
					return this._analyticsTracker;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path for the five count properties; their int results are widened to
		/// double, and other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1503550415:
				{
					return ((double) (this.get_packagesLoading()) );
				}
				
				
				case 1797916178:
				{
					return ((double) (this.get_packagesLoaded()) );
				}
				
				
				case 2058978250:
				{
					return ((double) (this.get_packagesFailed()) );
				}
				
				
				case 503961175:
				{
					return ((double) (this.get_packagesTotal()) );
				}
				
				
				case 1761736348:
				{
					return ((double) (this.get_packagesLoadingProgress()) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash with arguments taken from dynargs. Void methods break out
		/// and return null at the end, while getters, config and createResourceMonitor return their
		/// result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 938469904:
				{
					this.trackLoadingStarted();
					break;
				}
				
				
				case 1102414317:
				{
					this.trackLoadingProgressToAnalytics();
					break;
				}
				
				
				case 1015742358:
				{
					this.notifyProgress();
					break;
				}
				
				
				case 82049557:
				{
					this.onAssetsResourceLoaded();
					break;
				}
				
				
				case 1204967106:
				{
					// Arguments are taken by position: the path string first, then the TestScene.
					return this.config(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.common.resources.TestScene) (dynargs[1]) ));
				}
				
				
				case 965228496:
				{
					return this.createResourceMonitor(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.common.resources.TestScene) (dynargs[1]) ));
				}
				
				
				case 1993866827:
				{
					this.addResourceMonitor(((global::lorvinor.common.resources.ResourceMonitor) (dynargs[0]) ));
					break;
				}
				
				
				case 966117897:
				{
					this.initializeMonitors();
					break;
				}
				
				
				case 1824207184:
				{
					this.initialize();
					break;
				}
				
				
				case 1008117983:
				{
					this.loadResources();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 379700343:
				{
					return this.get_assetsReady();
				}
				
				
				case 363450261:
				{
					return this.get_isError();
				}
				
				
				case 899953843:
				{
					return this.get_packagesLoadingProgress();
				}
				
				
				case 611967406:
				{
					return this.get_packagesTotal();
				}
				
				
				case 374563987:
				{
					return this.get_packagesFailed();
				}
				
				
				case 113501915:
				{
					return this.get_packagesLoaded();
				}
				
				
				case 1688808166:
				{
					return this.get_packagesLoading();
				}
				
				
				case 1988318971:
				{
					return this.get_status();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Appends this class's member names to the caller's list, then lets the base class append
		/// its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_config");
			baseArr.push("_scope");
			baseArr.push("assetsReady");
			baseArr.push("onAssetsLoadingProgressChanged");
			baseArr.push("onAssetsLoadingFinished");
			baseArr.push("isError");
			baseArr.push("packagesLoadingProgress");
			baseArr.push("packagesTotal");
			baseArr.push("packagesFailed");
			baseArr.push("packagesLoaded");
			baseArr.push("packagesLoading");
			baseArr.push("status");
			baseArr.push("_initialized");
			baseArr.push("_resourceMonitors");
			baseArr.push("_versionSuffix");
			baseArr.push("_resourcePackageId");
			baseArr.push("_trackingIdPreffix");
			baseArr.push("_analyticsTracker");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public string _trackingIdPreffix;
		
		public string _resourcePackageId;
		
		public string _versionSuffix;
		
		/// <summary>
		/// Holds the child monitors in insertion order as object, cast to ResourceMonitor on each
		/// read. The first element also carries the download-start subscription.
		/// </summary>
		public global::Array<object> _resourceMonitors;
		
		/// <summary>
		/// Set to true once initialize has run initializeMonitors.
		/// </summary>
		public bool _initialized;
		
		/// <summary>
		/// Raised each time onAssetsResourceLoaded finds every child ready.
		/// </summary>
		public global::momo.signals.SignalBase0 onAssetsLoadingFinished;
		
		/// <summary>
		/// Raised near the end of each notifyProgress, before the analytics step.
		/// </summary>
		public global::momo.signals.SignalBase0 onAssetsLoadingProgressChanged;
		
		public global::Autofac.IComponentContext _scope;
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _config;
	}
	
	
	/// <summary>
	/// Stateless predicate for get_packagesLoading, which keeps a single instance in __hx_current.
	/// </summary>
	public class CompositeResourceMonitor_get_packagesLoading_58__Fun : global::haxe.lang.Function
	{
		public CompositeResourceMonitor_get_packagesLoading_58__Fun() : base(1, 0)
		{
		}
		
		
		public static global::lorvinor.common.resources.CompositeResourceMonitor_get_packagesLoading_58__Fun __hx_current;
		
		/// <summary>
		/// The child comes in the dynamic argument, or in the numeric slot when the dynamic one is
		/// undefined. The result is true for status index 1 or 3, the cases get_status maps to
		/// LOADING and VALIDATING.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.common.resources.ResourceMonitor monitor = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::lorvinor.common.resources.ResourceMonitor) (((object) (__fn_float1) )) )) : (((global::lorvinor.common.resources.ResourceMonitor) (__fn_dyn1) )) );
			global::lorvinor.common.resources.ResourceMonitorStatus status = monitor.status;
			int index = status.index;
			if (( ( index == 1 ) || ( index == 3 ) )) {
				return true;
			}
			
			return false;
		}
	}
}
