/*
 * Loads resource packages one at a time, in queue order. addPackageToQueue records each name with
 * its version suffix in _packageMap and puts it at the front or back of _queue. loadNextPackage
 * pops the front name, marks it Loading and asks the content manager resolver to fetch the
 * package's root directory. The resolver's completion reaches loadingCallback, which builds the
 * package on success, records SUCCESS or FAILURE, notifies listeners, returns to Idle and starts
 * the next load. New subscribers are first replayed every recorded result plus any load in flight.
 * After Dispose cancels its token, the add, remove, cache-delete and callback methods throw
 * ObjectDisposedException.
 */
using System;

namespace lorvinor.common.resources{
	
	public class PrioritizedResourceLoader : haxe.lang.HxObject, global::System.IDisposable, hxautofac.IInjectable, lorvinor.common.resources.IPrioritizedResourceLoader {
		
		/// <summary>
		/// Leaves every field null, for subclasses that run the static init themselves.
		/// </summary>
		public PrioritizedResourceLoader(haxe.lang.EmptyObject empty){
		}
		
		
		public PrioritizedResourceLoader(sydenor.common.resources.ContentManagerResolver contentManagerResolver, sydenor.common.resources.ResourceManager resourceManager){
			global::lorvinor.common.resources.PrioritizedResourceLoader.__hx_ctor_pf_common_resources_PrioritizedResourceLoader(this, contentManagerResolver, resourceManager);
		}
		
		
		/// <summary>
		/// Both optional token-source arguments are left unset. Status starts as Idle, so the first
		/// addPackageToQueue call begins loading at once.
		/// </summary>
		public static void __hx_ctor_pf_common_resources_PrioritizedResourceLoader(global::lorvinor.common.resources.PrioritizedResourceLoader __hx_this, sydenor.common.resources.ContentManagerResolver contentManagerResolver, sydenor.common.resources.ResourceManager resourceManager){
			__hx_this._disposeToken = new hxasync.cancellation.CancellationTokenSource(default(haxe.lang.Null<double>), default(haxe.lang.Null<int>));
			__hx_this._contentManagerResolver = contentManagerResolver;
			__hx_this._resourceManager = resourceManager;
			__hx_this._queue = new global::List<object>();
			__hx_this._loadingStatusListeners = momo.signals._Signal2.Signal2_Impl_._new<object, object>();
			__hx_this._loadedPackages = new global::haxe.ds.StringMap<object>();
			__hx_this._packageMap = new global::haxe.ds.StringMap<object>();
			__hx_this._loadingStatus = global::lorvinor.common.resources.LoadingStatus.Idle;
		}
		
		
		/// <summary>
		/// Cancels before disposing the source. From then on, assertNotDisposed sees the
		/// cancellation and throws.
		/// </summary>
		public virtual void Dispose(){
			this._disposeToken.cancel();
			this._disposeToken.Dispose();
		}
		
		
		/// <summary>
		/// A null topPriority counts as false. For a queue [A, B], adding C with topPriority gives
		/// [C, A, B]; adding it without gives [A, B, C]. A name already in _packageMap is not
		/// queued again, and its stored version suffix is kept. With topPriority it is moved to the
		/// front, but only if it is still waiting in _queue. A package that is loading or already
		/// loaded stays in _packageMap until removePackage, so adding it again does nothing.
		/// </summary>
		public virtual void addPackageToQueue(string packageName, string versionSuffix, global::haxe.lang.Null<bool> topPriority){
			bool topPriori = ( topPriority.hasValue && topPriority.@value );
			// The message is built on every call but only used by the exception thrown after
			// Dispose.
			this.assertNotDisposed(global::haxe.lang.Runtime.concat("Called ", global::haxe.lang.Runtime.concat("addPackageToQueue", global::haxe.lang.Runtime.concat(" with parametes ", global::haxe.lang.Runtime.concat("packageName: ", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat(", versionSuffix: ", global::haxe.lang.Runtime.concat(versionSuffix, global::haxe.lang.Runtime.concat(", topPriority: ", global::Std.@string(( ( topPriori ) ? ( "true" ) : ( "false" ) )))))))))));
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("[PrioritizedResourceLoader] ", global::haxe.lang.Runtime.concat("addPackageToQueue. packageName = ", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat(", versionSuffix = ", global::haxe.lang.Runtime.concat(versionSuffix, global::haxe.lang.Runtime.concat(", topPriority = ", global::Std.@string(( ( topPriori ) ? ( "true" ) : ( "false" ) )))))))), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addPackageToQueue", "lorvinor.common.resources.PrioritizedResourceLoader", "PrioritizedResourceLoader.hx"}, new int[]{1981972957}, new double[]{51d}));
			if (!(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._packageMap) ))) ).exists(packageName))) {
				((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._packageMap) ))) ).@set(packageName, ((object) (versionSuffix) ));
				if (topPriori) {
					this._queue.push(((object) (packageName) ));
				}
				else {
					this._queue.@add(((object) (packageName) ));
				}
				
				// Starts a load only when the loader is idle. While another package is loading,
				// the new name just waits in the queue.
				this.loadNextPackage();
			}
			else if (topPriori && this._queue.@remove(((object) (packageName) ))) {
				this._queue.push(((object) (packageName) ));
			}
			
		}
		
		
		/// <summary>
		/// Clearing all three structures lets the name be queued again later and keeps new
		/// subscribers from being replayed its old result. A load already in flight for this name
		/// is not stopped here. When it completes, loadingCallback records its result in
		/// _loadedPackages again.
		/// </summary>
		public virtual void removePackage(string packageName){
			this.assertNotDisposed(global::haxe.lang.Runtime.concat("Called removePackage with parameters packageName: ", packageName));
			this._queue.@remove(((object) (packageName) ));
			((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._packageMap) ))) ).@remove(packageName);
			((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._loadedPackages) ))) ).@remove(packageName);
			// The root directory is the text before the first "/". For example, "ui/menu" gives
			// "ui", and a name without a slash is used whole.
			string rootDir = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(packageName, "/")[0])) );
			global::lorvinor.common.resources.PrioritizedResourceLoader_removePackage_77__Fun onUnloaded;
			// One shared do-nothing callback is created on first use and reused by every later
			// unload.
			if (global::lorvinor.common.resources.PrioritizedResourceLoader_removePackage_77__Fun.__hx_current == null) {
				onUnloaded = new global::lorvinor.common.resources.PrioritizedResourceLoader_removePackage_77__Fun();
				global::lorvinor.common.resources.PrioritizedResourceLoader_removePackage_77__Fun.__hx_current = onUnloaded;
			}
			else {
				onUnloaded = global::lorvinor.common.resources.PrioritizedResourceLoader_removePackage_77__Fun.__hx_current;
			}
			
			this._contentManagerResolver.unload(((string) (rootDir) ), ((global::haxe.lang.Function) (onUnloaded) ), new global::Array<object>(new object[]{((string) (packageName) )}), null);
		}
		
		
		/// <summary>
		/// Forwards to the resolver and returns its result. The queue, the version map and the
		/// result history are left untouched.
		/// </summary>
		public virtual bool deletePackageFromCache(string packageName, string actualVersionSuffix){
			this.assertNotDisposed(global::haxe.lang.Runtime.concat("Called deletePackageFromCache with parameters packageName: ", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat(", actualVersionSuffix: ", actualVersionSuffix))));
			return this._contentManagerResolver.deleteRemoteAssetFromCache(((string) (packageName) ), ((string) (actualVersionSuffix) ));
		}
		
		
		/// <summary>
		/// Also only forwards to the resolver with the given suffix. None of this object's maps or
		/// queue change.
		/// </summary>
		public virtual bool deletePreviousVersionPackagesFromCache(string packageName, string versionSuffix){
			this.assertNotDisposed(global::haxe.lang.Runtime.concat("Called deletePreviousVersionPackagesFromCache with parameters packageName: ", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat(", versionSuffix: ", versionSuffix))));
			return this._contentManagerResolver.deletePreviousVersionsOfRemoteAssetFromCache(((string) (packageName) ), ((string) (versionSuffix) ));
		}
		
		
		/// <summary>
		/// Keeps at most one load in flight. While the status is Loading (index 0) it returns at
		/// once. loadingCallback sets Idle before calling this method again, which walks the queue
		/// one package at a time. Reaching the pop means the status is Idle. An empty queue yields
		/// a null or empty name, and the method returns with the status still Idle.
		/// </summary>
		public virtual void loadNextPackage(){
			this.logD("loadNextPackage. Called.", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadNextPackage", "lorvinor.common.resources.PrioritizedResourceLoader", "PrioritizedResourceLoader.hx"}, new int[]{1981972957}, new double[]{94d}));
			lorvinor.common.resources.LoadingStatus loadingStatus = this._loadingStatus;
			if (loadingStatus.index == 0) {
				this.logD("loadNextPackage. Already in progress. Waiting for loading finish.", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadNextPackage", "lorvinor.common.resources.PrioritizedResourceLoader", "PrioritizedResourceLoader.hx"}, new int[]{1981972957}, new double[]{97d}));
				return;
			}
			
			string packageName = global::haxe.lang.Runtime.toString(this._queue.pop().toDynamic());
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(packageName)) {
				this.logD("loadNextPackage. Nothing to load. Moving to IDLE state.", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadNextPackage", "lorvinor.common.resources.PrioritizedResourceLoader", "PrioritizedResourceLoader.hx"}, new int[]{1981972957}, new double[]{104d}));
				return;
			}
			
			// Loading is set and LOADING_STARTED emitted before the resolver is called. A
			// listener, or a completion that arrives during the resolver call, therefore sees this
			// package as in progress.
			this._loadingStatus = lorvinor.common.resources.LoadingStatus.Loading(packageName);
			this.notifyListeners(((string) (packageName) ), ((lorvinor.common.resources.ResourceLoadingStatus) (lorvinor.common.resources.ResourceLoadingStatus.LOADING_STARTED) ));
			string rootDir = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(packageName, "/")[0])) );
			// The version passed to the resolver is the suffix stored when the name was queued.
			string version = global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._packageMap) ))) ).@get(packageName).toDynamic());
			this.logD(global::haxe.lang.Runtime.concat("loadNextPackage. Start loading package `", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat("`, version = ", global::haxe.lang.Runtime.concat(version, global::haxe.lang.Runtime.concat(", rootDir = ", global::haxe.lang.Runtime.concat(rootDir, ".")))))), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadNextPackage", "lorvinor.common.resources.PrioritizedResourceLoader", "PrioritizedResourceLoader.hx"}, new int[]{1981972957}, new double[]{113d}));
			// The resolver calls back with only a success flag, so the wrapper binds rootDir and
			// packageName to loadingCallback. For "ui/menu", a callback of true becomes
			// loadingCallback("ui", "ui/menu", true).
			global::haxe.lang.Function callback = new global::lorvinor.common.resources.PrioritizedResourceLoader_loadNextPackage_115__Fun(new global::haxe.lang.Closure(this, "loadingCallback", 320340065), packageName, rootDir);
			// The package name goes in a one-element array, and the dispose token links the load
			// to this loader's lifetime.
			this._contentManagerResolver.loadRemoteAsset(((string) (rootDir) ), ((string) (version) ), callback, new global::Array<object>(new object[]{((string) (packageName) )}), null, this._disposeToken.get_token());
		}
		
		
		/// <summary>
		/// Replays the history first and only then adds the listener to the signal, so it receives
		/// past results before any live event.
		/// </summary>
		public virtual void subscribe(global::haxe.lang.Function listener){
			this.notifyListenerFromHistory(((global::haxe.lang.Function) (listener) ));
			this._loadingStatusListeners.@add(((global::haxe.lang.Function) (listener) ));
		}
		
		
		/// <summary>
		/// Performs no disposal check, so it can still be called after Dispose.
		/// </summary>
		public virtual void unsubscribe(global::haxe.lang.Function listener){
			this._loadingStatusListeners.@remove(((global::haxe.lang.Function) (listener) ));
		}
		
		
		/// <summary>
		/// For each name in _loadedPackages, in map iteration order, the listener gets (name,
		/// SUCCESS or FAILURE). It then gets (name, LOADING_STARTED) for the package in flight, if
		/// there is one. For example, with history {a: SUCCESS} while b is loading, it receives (a,
		/// SUCCESS) then (b, LOADING_STARTED).
		/// </summary>
		public virtual void notifyListenerFromHistory(global::haxe.lang.Function listener){
			object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._loadedPackages) ))) ));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::Array) (null) )))) {
				string packageName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::Array) (null) )));
				listener.__hx_invoke2_o(0.0, packageName, 0.0, ((lorvinor.common.resources.ResourceLoadingStatus) (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._loadedPackages) ))) ).@get(packageName).@value) ));
			}
			
			lorvinor.common.resources.LoadingStatus loadingStatus = this._loadingStatus;
			// When the loader is Idle there is no load in flight to report.
			if (loadingStatus.index != 0) {
				return;
			}
			
			string loadingPackageName = global::haxe.lang.Runtime.toString(loadingStatus.@params[0]);
			listener.__hx_invoke2_o(0.0, loadingPackageName, 0.0, lorvinor.common.resources.ResourceLoadingStatus.LOADING_STARTED);
		}
		
		
		/// <summary>
		/// Emits the name and status to every current subscriber through the two-argument signal.
		/// </summary>
		public virtual void notifyListeners(string loadedPackageName, lorvinor.common.resources.ResourceLoadingStatus result){
			this._loadingStatusListeners.emit(((object) (loadedPackageName) ), ((object) (((object) (result) )) ));
		}
		
		
		/// <summary>
		/// Runs once per finished load, through the wrapper built in loadNextPackage. The package
		/// is built before its result is recorded, and the result is recorded before listeners are
		/// told. Idle must be set before loadNextPackage is called, or that call would see Loading
		/// and return, leaving the queue stalled. After Dispose the assertion throws at once:
		/// nothing is recorded and the status stays Loading.
		/// </summary>
		public virtual void loadingCallback(string rootDir, string packageName, bool isSuccess){
			this.assertNotDisposed(global::haxe.lang.Runtime.concat("Called loadingCallback with parameters rootDir: ", global::haxe.lang.Runtime.concat(rootDir, global::haxe.lang.Runtime.concat(", packageName: ", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat(", isSuccess: ", global::Std.@string(( ( isSuccess ) ? ( "true" ) : ( "false" ) ))))))));
			this.logD(global::haxe.lang.Runtime.concat("loadingCallback. packageName = ", global::haxe.lang.Runtime.concat(packageName, global::haxe.lang.Runtime.concat(", isSuccess = ", global::haxe.lang.Runtime.concat(global::Std.@string(( ( isSuccess ) ? ( "true" ) : ( "false" ) )), global::haxe.lang.Runtime.concat(", rootDir = ", global::haxe.lang.Runtime.concat(rootDir, ".")))))), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadingCallback", "lorvinor.common.resources.PrioritizedResourceLoader", "PrioritizedResourceLoader.hx"}, new int[]{1981972957}, new double[]{146d}));
			// FAILURE is the starting value and is replaced only when the load succeeded and
			// buildPackage returned.
			lorvinor.common.resources.ResourceLoadingStatus resourceStatus = lorvinor.common.resources.ResourceLoadingStatus.FAILURE;
			if (isSuccess) {
				this._resourceManager.buildPackage(((string) (rootDir) ), ((string) (packageName) ));
				resourceStatus = lorvinor.common.resources.ResourceLoadingStatus.SUCCESS;
			}
			
			((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._loadedPackages) ))) ).@set(packageName, ((object) (((lorvinor.common.resources.ResourceLoadingStatus) (resourceStatus) )) ));
			this.notifyListeners(((string) (packageName) ), ((lorvinor.common.resources.ResourceLoadingStatus) (resourceStatus) ));
			this._loadingStatus = lorvinor.common.resources.LoadingStatus.Idle;
			this.loadNextPackage();
		}
		
		
		/// <summary>
		/// Adds the class prefix to the message and passes the position object on to PFLog.d.
		/// </summary>
		public void logD(string message, object pos){
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("[PrioritizedResourceLoader] ", message), null, pos);
		}
		
		
		/// <summary>
		/// Once the token has been cancelled by Dispose, throws ObjectDisposedException wrapped in
		/// HaxeException, carrying the caller's message.
		/// </summary>
		public virtual void assertNotDisposed(string message){
			if (this._disposeToken.get_isCancellationRequested()) {
				throw global::haxe.lang.HaxeException.wrap(((object) (new global::momo.cs.errors.ObjectDisposedException(((string) (message) ))) ));
			}
			
		}
		
		
		/// <summary>
		/// Replaces any of the eight fields by hash without validating the value, so assigning the
		/// wrong type fails in the cast. Other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 468280505:
				{
					this._disposeToken = ((hxasync.cancellation.CancellationTokenSource) (((object) (value) )) );
					return value;
				}
				
				
				case 759766799:
				{
					this._loadingStatus = ((lorvinor.common.resources.LoadingStatus) (((object) (value) )) );
					return value;
				}
				
				
				case 1075135473:
				{
					this._loadedPackages = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1071205488:
				{
					this._loadingStatusListeners = ((momo.signals.SignalBase2<object, object>) (momo.signals.SignalBase2<object, object>.__hx_cast<object, object>(((momo.signals.SignalBase2) (value) ))) );
					return value;
				}
				
				
				case 980605909:
				{
					this._packageMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1506923730:
				{
					this._queue = ((global::List<object>) (global::List<object>.__hx_cast<object>(((global::List) (value) ))) );
					return value;
				}
				
				
				case 1961686464:
				{
					this._resourceManager = ((sydenor.common.resources.ResourceManager) (value) );
					return value;
				}
				
				
				case 435962361:
				{
					this._contentManagerResolver = ((sydenor.common.resources.ContentManagerResolver) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this object, and field hashes return the stored
		/// objects themselves. Unknown hashes defer to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1772963314:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("assertNotDisposed"), 1772963314)) );
				}
				
				
				case 1203216192:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("logD"), 1203216192)) );
				}
				
				
				case 320340065:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("loadingCallback"), 320340065)) );
				}
				
				
				case 1362446710:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("notifyListeners"), 1362446710)) );
				}
				
				
				case 358611885:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("notifyListenerFromHistory"), 358611885)) );
				}
				
				
				case 515805649:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("unsubscribe"), 515805649)) );
				}
				
				
				case 421006154:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("subscribe"), 421006154)) );
				}
				
				
				case 1546790477:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("loadNextPackage"), 1546790477)) );
				}
				
				
				case 901019637:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("deletePreviousVersionPackagesFromCache"), 901019637)) );
				}
				
				
				case 1376025181:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("deletePackageFromCache"), 1376025181)) );
				}
				
				
				case 443254690:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("removePackage"), 443254690)) );
				}
				
				
				case 1905561905:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("addPackageToQueue"), 1905561905)) );
				}
				
				
				case 144550015:
			{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("Dispose"), 144550015)) );
				}
				
				
				case 468280505:
				{
					return ((object) (this._disposeToken) );
				}
				
				
				case 759766799:
				{
					return ((lorvinor.common.resources.LoadingStatus) (this._loadingStatus) );
				}
				
				
				case 1075135473:
				{
					return ((global::haxe.ds.StringMap<object>) (this._loadedPackages) );
				}
				
				
				case 1071205488:
				{
					return ((momo.signals.SignalBase2<object, object>) (this._loadingStatusListeners) );
				}
				
				
				case 980605909:
				{
					return ((global::haxe.ds.StringMap<object>) (this._packageMap) );
				}
				
				
				case 1506923730:
				{
					return ((global::List<object>) (this._queue) );
				}
				
				
				case 1961686464:
				{
					return ((sydenor.common.resources.ResourceManager) (this._resourceManager) );
				}
				
				
				case 435962361:
				{
					return ((sydenor.common.resources.ContentManagerResolver) (this._contentManagerResolver) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Unpacks dynargs by position. Void methods break out and return null, while both
		/// cache-delete methods return their bool. A missing or null topPriority in dynargs[2]
		/// becomes a Null&lt;bool&gt; with no value, which addPackageToQueue treats as false.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash) {
				case 1772963314:
				{
					this.assertNotDisposed(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
					break;
				}
				
				
				case 1203216192:
				{
					this.logD(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 320340065:
				{
					this.loadingCallback(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[2])) ));
					break;
				}
				
				
				case 1362446710:
				{
					this.notifyListeners(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((lorvinor.common.resources.ResourceLoadingStatus) (((lorvinor.common.resources.ResourceLoadingStatus) (dynargs[1]) )) ));
					break;
				}
				
				
				case 358611885:
				{
					this.notifyListenerFromHistory(((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[0]) )) ));
					break;
				}
				
				
				case 515805649:
				{
					this.unsubscribe(((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[0]) )) ));
					break;
				}
				
				
				case 421006154:
				{
					this.subscribe(((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[0]) )) ));
					break;
				}
				
				
				case 1546790477:
				{
					this.loadNextPackage();
					break;
				}
				
				
				case 901019637:
				{
					return this.deletePreviousVersionPackagesFromCache(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
				}
				
				
				case 1376025181:
				{
					return this.deletePackageFromCache(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
				}
				
				
				case 443254690:
				{
					this.removePackage(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
					break;
				}
				
				
				case 1905561905:
				{
					this.addPackageToQueue(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists all eight fields, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_disposeToken");
			baseArr.push("_loadingStatus");
			baseArr.push("_loadedPackages");
			baseArr.push("_loadingStatusListeners");
			baseArr.push("_packageMap");
			baseArr.push("_queue");
			baseArr.push("_resourceManager");
			baseArr.push("_contentManagerResolver");
			base.__hx_getFields(baseArr);
		}
		
		
		public sydenor.common.resources.ContentManagerResolver _contentManagerResolver;
		
		public sydenor.common.resources.ResourceManager _resourceManager;
		
		/// <summary>
		/// Names waiting to load, with the next one at the front. addPackageToQueue's map check
		/// keeps each name in it at most once.
		/// </summary>
		public global::List<object> _queue;
		
		/// <summary>
		/// Maps each name to the version suffix given when it was queued. A name stays here through
		/// queueing, loading and afterwards until removePackage, and membership is the duplicate
		/// check.
		/// </summary>
		public global::haxe.ds.StringMap<object> _packageMap;
		
		/// <summary>
		/// Carries (package name, ResourceLoadingStatus) pairs to subscribers.
		/// </summary>
		public momo.signals.SignalBase2<object, object> _loadingStatusListeners;
		
		/// <summary>
		/// The latest SUCCESS or FAILURE for each finished package, replayed to each new
		/// subscriber.
		/// </summary>
		public global::haxe.ds.StringMap<object> _loadedPackages;
		
		/// <summary>
		/// Loading with the package name while a load is in flight, otherwise Idle.
		/// </summary>
		public lorvinor.common.resources.LoadingStatus _loadingStatus;
		
		/// <summary>
		/// Cancelled by Dispose. It is handed to every resolver load and checked by
		/// assertNotDisposed.
		/// </summary>
		public hxasync.cancellation.CancellationTokenSource _disposeToken;
		
	}
	
	
}
