/*
 * Tracks one resource package through a shared loader and reports how its load ended.
 * loadResources queues the package with the IPrioritizedResourceLoader and subscribes to its
 * status callbacks. onLoadingStatusUpdated and checkLoadingComplete turn those callbacks into a
 * status, and onPackageLoadComplete either emits onAssetsLoadingFinished or starts a retry. A
 * retry spends one of a limited number of attempts in reloadResources; then
 * proceedReloadResources, run at once or after a haxe.Timer delay, unloads and loads again. The
 * status field is state shared by every step: loadResources acts only from IDLE and
 * checkLoadingComplete only from LOADING, so calls must respect that order.
 */
using System;
namespace lorvinor.common.resources
{
/// <summary>
/// Meant to be specialized through its virtual hooks. The base hooks give an empty package name, so
/// an instance used as is goes straight to READY on its first load without calling the loader.
/// </summary>
public class ResourceMonitor : global::haxe.lang.HxObject, global::System.IDisposable, global::lorvinor.common.resources.IResourceMonitor, global::haxe.lang.IHxObject
{
	/// <summary>
	/// Runtime construction path that skips all setup: fields keep their C# defaults, so status,
	/// both signals and _loader stay null until assigned, for example through __hx_setField.
	/// </summary>
	public ResourceMonitor(global::haxe.lang.EmptyObject empty)
	{
	}
	public ResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader)
	{
		// All setup lives in the static initializer, which takes the instance as a parameter.
		global::lorvinor.common.resources.ResourceMonitor.__hx_ctor_pf_common_resources_ResourceMonitor(this, loader);
	}
	public static void __hx_ctor_pf_common_resources_ResourceMonitor(global::lorvinor.common.resources.ResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader)
	{
		// Allows two retries. reloadResources tests the value before decrementing it, so starting
		// from 2 it accepts at 2 and at 1 and refuses at 0, leaving -1.
		__hx_this._retryCount = 2;
		// Milliseconds handed to haxe.Timer.delay before a retry; a value of 0 makes
		// reloadResources retry synchronously instead.
		__hx_this._reloadDelay = 5000;
		// Each instance gets its own signals, so listeners of one monitor never hear another.
		__hx_this.onAssetsDownloadStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
		__hx_this.onAssetsLoadingFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
		__hx_this.isTopPriority = false;
		__hx_this.logTag = "ResourceMonitor";
		__hx_this._loader = loader;
		// Starting in IDLE is what lets the first loadResources call go ahead.
		__hx_this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
		// The literal tag set above is replaced at once by the runtime class name, so a subclass
		// logs under its own name rather than this one.
		__hx_this.logTag = global::Type.getClassName(global::Type.getClass<object>(__hx_this));
	}
	public string logTag;
	/// <summary>
	/// Sent to addPackageToQueue as the priority flag; it is read at each loadResources call, so a
	/// change affects only later queueing.
	/// </summary>
	public bool isTopPriority;
	/// <summary>
	/// True only while status is READY. Every failure status and the loading status read as false,
	/// which lets listeners of onAssetsLoadingFinished tell success from a load that gave up.
	/// </summary>
	public virtual bool get_assetsReady()
	{
		return object.ReferenceEquals(this.status, global::lorvinor.common.resources.ResourceMonitorStatus.READY);
	}
	
	/// <summary>
	/// Written directly by the state steps with no transition check, so an outside write can send
	/// loadResources or checkLoadingComplete into their skip branches.
	/// </summary>
	public global::lorvinor.common.resources.ResourceMonitorStatus status;
	
	/// <summary>
	/// Emitted when a load ends with no further retry: on the success case, or on a failure when
	/// the policy hook declines a retry or no retries remain.
	/// </summary>
	public global::momo.signals.SignalBase0 onAssetsLoadingFinished;
	
	/// <summary>
	/// Emitted each time the loader reports the download-start status for this package while the
	/// monitor is LOADING.
	/// </summary>
	public global::momo.signals.SignalBase0 onAssetsDownloadStarted;
	
	/// <summary>
	/// Cache for get_packageName; null means the name has not been resolved yet.
	/// </summary>
	public string _packageName;
	
	/// <summary>
	/// Resolves the name lazily from packageToLoad and caches it. An empty string counts as
	/// resolved and is kept, while a null result throws, so the hook is asked again only on a later
	/// access after such a throw.
	/// </summary>
	public virtual string get_packageName()
	{
		if (string.Equals(this._packageName, default(string)))
		{
			this._packageName = this.packageToLoad();
			if (string.Equals(this._packageName, default(string)))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Package name is not initialized in packageToLoad."));
			}
		}
		
		return this._packageName;
	}
	
	/// <summary>
	/// Loader that queues, caches and removes packages and reports status per package name.
	/// </summary>
	public global::lorvinor.common.resources.IPrioritizedResourceLoader _loader;
	
	public int _reloadDelay;
	
	public int _retryCount;
	
	/// <summary>
	/// Pending retry timer, kept so onDispose can stop it; only the most recent timer is held.
	/// </summary>
	public global::haxe.Timer _reloadTimer;
	
	/// <summary>
	/// Starts a load only from IDLE. From any other status it just logs a warning, so a repeat call
	/// while loading or after completion does nothing until unloadResources or a retry resets the
	/// status.
	/// </summary>
	public virtual void loadResources()
	{
		global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("loadResources")) + ". Called.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadResources", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{56.0}));
		if (object.ReferenceEquals(global::lorvinor.common.resources.ResourceMonitorStatus.IDLE, this.status))
		{
			this.status = global::lorvinor.common.resources.ResourceMonitorStatus.LOADING;
			// get_packageName throws rather than return null, so in practice this test separates a
			// real package from an empty name.
			if ((!string.Equals(this.get_packageName(), default(string)) && !string.Equals(this.get_packageName(), "")))
			{
				string suffix = this.versionSuffix();
				// Subscribing before queueing means no status the loader reports after the package
				// is queued can be missed.
				this._loader.subscribe(new global::haxe.lang.Closure(this, "onLoadingStatusUpdated", 421988300));
				// Asks the loader to drop cached packages of other versions for this name and
				// suffix before the current one is queued.
				this._loader.deletePreviousVersionPackagesFromCache(this.get_packageName(), suffix);
				this._loader.addPackageToQueue(this.get_packageName(), suffix, new global::haxe.lang.Null<bool>(this.isTopPriority, true));
			}
			else
			{
				// There is nothing to fetch, so the load finishes at once as READY and
				// onPackageLoadComplete notifies listeners without any loader call.
				this.status = global::lorvinor.common.resources.ResourceMonitorStatus.READY;
				this.onPackageLoadComplete();
			}
			
		}
		else
		{
			string content1 = (((("" + global::Std.@string("loadResources")) + ". Resource loading not in IDLE state. State = ") + global::Std.@string(this.status)) + ". Skipped.");
			global::lorvinor.log.PFLog.w((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string(content1)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadResources", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{58.0}));
		}
		
	}
	
	public virtual void Dispose()
	{
		this.onDispose();
	}
	
	/// <summary>
	/// Stops a pending retry so proceedReloadResources does not run after disposal; the timer
	/// reference is cleared so a second call does nothing.
	/// </summary>
	public virtual void onDispose()
	{
		if ((this._reloadTimer != default(global::haxe.Timer)))
		{
			this._reloadTimer.stop();
			this._reloadTimer = default(global::haxe.Timer);
		}
		
	}
	
	/// <summary>
	/// Removes the package from the cache and from the loader, then returns to IDLE so
	/// loadResources can run again. It goes through get_packageName, so a null packageToLoad throws
	/// here too.
	/// </summary>
	public virtual void unloadResources()
	{
		global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("unloadResources")) + ". Called.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"unloadResources", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{90.0}));
		this.deleteResourcesFromCache();
		this.deleteResourcesFromLoader();
		this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
	}
	
	/// <summary>
	/// Returns true when a retry was run or scheduled and false when no retries remain. On false
	/// the callers in onPackageLoadComplete emit onAssetsLoadingFinished themselves.
	/// </summary>
	public virtual bool reloadResources()
	{
		global::lorvinor.log.PFLog.d((((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("reloadResources")) + ". Called. | retryCount ") + global::Std.@string(this._retryCount)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"reloadResources", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{98.0}));
		// Post-decrement: with _retryCount at 1 the test sees 1 and passes, leaving 0. The next
		// call sees 0 and fails, leaving -1. In this class only the dynamic field setters can
		// refill it.
		if ((((this._retryCount--) > 0)))
		{
			// Reset before the delay starts, so checkLoadingComplete ignores loader callbacks that
			// arrive during the wait, because status is no longer LOADING.
			this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
			if ((this._reloadDelay == 0))
			{
				this.proceedReloadResources();
			}
			else
			{
				// The closure names proceedReloadResources with its member hash, and
				// __hx_invokeField dispatches that hash to the method when the timer fires.
				this._reloadTimer = global::haxe.Timer.delay(new global::haxe.lang.Closure(this, "proceedReloadResources", 1472677566), this._reloadDelay);
			}
			
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Runs a full unload then load for the status indices listed, and for any other status only
	/// logs a warning. unloadResources already ends in IDLE; the assignment after it restates
	/// loadResources' precondition right before the call.
	/// </summary>
	public virtual void proceedReloadResources()
	{
		global::lorvinor.common.resources.ResourceMonitorStatus _g = this.status;
		switch (_g.index)
		{
			case 0:
			{
				this.unloadResources();
				this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
				this.loadResources();
				break;
			}
			
			
			case 2:
			{
				this.unloadResources();
				this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
				this.loadResources();
				break;
			}
			
			
			case 4:
			{
				this.unloadResources();
				this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
				this.loadResources();
				break;
			}
			
			
			case 5:
			{
				this.unloadResources();
				this.status = global::lorvinor.common.resources.ResourceMonitorStatus.IDLE;
				this.loadResources();
				break;
			}
			
			
			default:
			{
				string content = (((("" + global::Std.@string(this.logTag)) + ". Unable to reload resources in current state. State = ") + global::Std.@string(this.status)) + ". Skipped.");
				global::lorvinor.log.PFLog.w((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string(content)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"proceedReloadResources", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{122.0}));
				break;
			}
			
		}
		
	}
	
	/// <summary>
	/// Deletes the cache entry for the current name and the suffix versionSuffix returns now, so a
	/// hook whose suffix has changed since loading targets the new suffix.
	/// </summary>
	public virtual void deleteResourcesFromCache()
	{
		global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("deleteResourcesFromCache")) + ". Called.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"deleteResourcesFromCache", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{128.0}));
		string suffix = this.versionSuffix();
		this._loader.deletePackageFromCache(this.get_packageName(), suffix);
	}
	
	/// <summary>
	/// Policy hook read after a loading failure: true retries while attempts remain, false ends the
	/// load at once and notifies listeners.
	/// </summary>
	public virtual bool reloadOnLoadingError()
	{
		return true;
	}
	
	/// <summary>
	/// Same policy choice as reloadOnLoadingError, applied when isLoadedResourceValid rejected a
	/// successful download.
	/// </summary>
	public virtual bool reloadOnValidationError()
	{
		return true;
	}
	
	/// <summary>
	/// Supplies the package name. It is read once through get_packageName and cached, so a later
	/// change in its result goes unseen; null makes get_packageName throw, and an empty string
	/// means nothing to load.
	/// </summary>
	public virtual string packageToLoad()
	{
		return "";
	}
	
	/// <summary>
	/// Version suffix used for queueing and for cache deletion; unlike the package name it is read
	/// again at each use.
	/// </summary>
	public virtual string versionSuffix()
	{
		return "";
	}
	
	/// <summary>
	/// Removes the package from the loader by name alone, with no suffix.
	/// </summary>
	public virtual void deleteResourcesFromLoader()
	{
		this._loader.removePackage(this.get_packageName());
	}
	
	/// <summary>
	/// Loader callback that may carry any package's status; it filters on this monitor's name so
	/// monitors sharing one loader only react to their own package.
	/// </summary>
	public virtual void onLoadingStatusUpdated(string packageName, global::lorvinor.common.resources.ResourceLoadingStatus status)
	{
		if (string.Equals(this.get_packageName(), packageName))
		{
			string content = (((("" + global::Std.@string("onLoadingStatusUpdated")) + ". ") + global::Std.@string("packageName")) + " = ") + global::Std.@string(packageName) + ", " + global::Std.@string("status") + " = " + global::Std.@string(status);
			global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string(content)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoadingStatusUpdated", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{157.0}));
			this.checkLoadingComplete(status);
		}
		
	}
	
	public virtual void checkLoadingComplete(global::lorvinor.common.resources.ResourceLoadingStatus loadingStatus)
	{
		global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("checkLoadingComplete")) + ".", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkLoadingComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{163.0}));
		// Drops callbacks unless LOADING, such as ones that arrive after a result was recorded or
		// during a retry delay.
		if (!object.ReferenceEquals(global::lorvinor.common.resources.ResourceMonitorStatus.LOADING, this.status))
		{
			return;
		}
		// Ignores callbacks when the name is empty; such a monitor never subscribed, since
		// loadResources finishes it at once.
		if ((string.Equals(this.get_packageName(), default(string)) || string.Equals(this.get_packageName(), "")))
		{
			return;
		}
		string content = ("" + global::Std.@string("checkLoadingComplete")) + ". " + global::Std.@string("Loading Completed.");
		global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string(content)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"checkLoadingComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{170.0}));
		global::lorvinor.common.resources.ResourceLoadingStatus _g = loadingStatus;
		// Indices 0 and 1 are final results: unsubscribe, record the result, then run
		// onPackageLoadComplete. Index 2 only announces the download start. Any other index is
		// ignored and keeps the subscription.
		switch (_g.index)
		{
			case 0:
			{
				// Unsubscribing first matters when _reloadDelay is 0: the retry then runs inside
				// onPackageLoadComplete and subscribes again, and that new subscription comes
				// after this removal.
				this._loader.unsubscribe(new global::haxe.lang.Closure(this, "onLoadingStatusUpdated", 421988300));
				this.updateStatus(loadingStatus);
				this.onPackageLoadComplete();
				break;
			}
			
			
			case 1:
			{
				this._loader.unsubscribe(new global::haxe.lang.Closure(this, "onLoadingStatusUpdated", 421988300));
				this.updateStatus(loadingStatus);
				this.onPackageLoadComplete();
				break;
			}
			
			
			case 2:
			{
				this.onAssetsDownloadStarted.emit();
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Maps a final loader result to a monitor status: index 0 becomes READY or VALIDATION_FAILED
	/// depending on validation, and index 1 becomes LOADING_FAILED. Other indices leave status
	/// unchanged.
	/// </summary>
	public virtual void updateStatus(global::lorvinor.common.resources.ResourceLoadingStatus loadingResultStatus)
	{
		switch (loadingResultStatus.index)
		{
			case 0:
			{
				// Validation runs only on a successful result; the base hook accepts everything.
				if ( ! (this.isLoadedResourceValid()) )
				{
					this.status = global::lorvinor.common.resources.ResourceMonitorStatus.VALIDATION_FAILED;
				}
				else
				{
					this.status = global::lorvinor.common.resources.ResourceMonitorStatus.READY;
				}
				
				break;
			}
			
			
			case 1:
			{
				this.status = global::lorvinor.common.resources.ResourceMonitorStatus.LOADING_FAILED;
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Validation hook run after a successful download; returning false leads to the
	/// validation-failure policy in onPackageLoadComplete.
	/// </summary>
	public virtual bool isLoadedResourceValid()
	{
		return true;
	}
	
	/// <summary>
	/// Decides what follows a recorded result, based on status alone, and is also called directly
	/// by loadResources for an empty package.
	/// </summary>
	public virtual void onPackageLoadComplete()
	{
		global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("onPackageLoadComplete")) + ".", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{203.0}));
		global::lorvinor.common.resources.ResourceMonitorStatus _g = this.status;
		// Case 5 notifies listeners at once; case 2 is paired with reloadOnLoadingError and case 4
		// with reloadOnValidationError. Any other status only logs a warning and emits nothing.
		switch (_g.index)
		{
			case 5:
			{
				global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Loading finished. Notifying subscribers.")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{206.0}));
				this.onAssetsLoadingFinished.emit();
				break;
			}
			
			
			case 2:
			{
				if (this.reloadOnLoadingError())
				{
					global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Loading failed and `reload on loading failures policy` was chosen. Try to reload")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{211.0}));
					// When reloadResources refuses because retries are spent, listeners are still
					// told the load ended; status stays at the failure value, so get_assetsReady
					// reads false. A scheduled retry emits nothing here.
					if ( ! (this.reloadResources()) )
					{
						global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Reload failed. Notifying subscribers.")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{213.0}));
						this.onAssetsLoadingFinished.emit();
					}
					
				}
				else
				{
					global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Loading failed and `doesn\'t reload on loading failures policy` was chosen. Stopped. Notifying subscribers.")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{217.0}));
					this.onAssetsLoadingFinished.emit();
				}
				
				break;
			}
			
			
			case 4:
			{
				if (this.reloadOnValidationError())
				{
					global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Validation failed and `reload on validation failures policy` was chosen. Reloading.")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{223.0}));
					// Same retry-or-notify handling as the loading-failure case, counted against
					// the same _retryCount.
					if ( ! (this.reloadResources()) )
					{
						global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Reload failed. Notifying subscribers.")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{225.0}));
						this.onAssetsLoadingFinished.emit();
					}
					
				}
				else
				{
					global::lorvinor.log.PFLog.d((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string("Validation failed and `doesn\'t reload on validation failures policy` was chosen. Stopped. Notifying subscribers.")), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{229.0}));
					this.onAssetsLoadingFinished.emit();
				}
				
				break;
			}
			
			
			default:
			{
				string content = ((("" + global::Std.@string("onPackageLoadComplete")) + " was called in incorrect state. State = ") + global::Std.@string(this.status)) + ".";
				global::lorvinor.log.PFLog.w((((("[" + global::Std.@string(this.logTag)) + "] ") + "") + global::Std.@string(content)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPackageLoadComplete", "lorvinor.common.resources.ResourceMonitor", "ResourceMonitor.hx"}, new int[]{1981972957}, new double[]{234.0}));
				break;
			}
			
		}
		
	}
	
	/// <summary>
	/// Handles float-typed dynamic writes to the two int fields, truncating through Runtime.toInt;
	/// any other name falls through to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1528533350:
			{
				this._retryCount = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			
			case 416604011:
			{
				this._reloadDelay = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Writes a field by the precomputed hash of its name, converting strings, ints and bools
	/// through the runtime and casting the rest. A value of the wrong type for a cast field throws
	/// InvalidCastException.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1549428790:
			{
				this.logTag = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 751110991:
			{
				this.isTopPriority = global::haxe.lang.Runtime.toBool(@value);
				return @value;
			}
			
			
			case 100394802:
			{
				this.status = ((global::lorvinor.common.resources.ResourceMonitorStatus) (@value) );
				return @value;
			}
			
			
			case 1819997484:
			{
				this.onAssetsLoadingFinished = ((global::momo.signals.SignalBase0) (@value) );
				return @value;
			}
			
			
			case 289464759:
			{
				this.onAssetsDownloadStarted = ((global::momo.signals.SignalBase0) (@value) );
				return @value;
			}
			
			
			case 1790358258:
			{
				this._packageName = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 1189501362:
			{
				this._loader = ((global::lorvinor.common.resources.IPrioritizedResourceLoader) (@value) );
				return @value;
			}
			
			
			case 416604011:
			{
				this._reloadDelay = global::haxe.lang.Runtime.toInt(@value);
				return @value;
			}
			
			
			case 1528533350:
			{
				this._retryCount = global::haxe.lang.Runtime.toInt(@value);
				return @value;
			}
			
			
			case 1373882285:
			{
				this._reloadTimer = ((global::haxe.Timer) (@value) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns field values by name hash, evaluates the assetsReady and packageName properties
	/// through their getters, and wraps methods as closures bound to this instance. Reading
	/// packageName this way can throw just as get_packageName does.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1549428790:
			{
				return this.logTag;
			}
			
			
			case 751110991:
			{
				return this.isTopPriority;
			}
			
			
			case 100394802:
			{
				return this.status;
			}
			
			
			case 1819997484:
			{
				return this.onAssetsLoadingFinished;
			}
			
			
			case 289464759:
			{
				return this.onAssetsDownloadStarted;
			}
			
			
			case 1790358258:
			{
				return this._packageName;
			}
			
			
			case 1189501362:
			{
				return this._loader;
			}
			
			
			case 416604011:
			{
				return this._reloadDelay;
			}
			
			
			case 1528533350:
			{
				return this._retryCount;
			}
			
			
			case 1373882285:
			{
				return this._reloadTimer;
			}
			
			
			case 1438649568:
			{
				return this.get_assetsReady();
			}
			
			
			case 379700343:
			{
				return new global::haxe.lang.Closure(this, "get_assetsReady", 379700343);
			}
			
			
			case 78447857:
			{
				return this.get_packageName();
			}
			
			
			case 1166982280:
			{
				return new global::haxe.lang.Closure(this, "get_packageName", 1166982280);
			}
			
			
			case 1008117983:
			{
				return new global::haxe.lang.Closure(this, "loadResources", 1008117983);
			}
			
			
			case 144550015:
			{
				return new global::haxe.lang.Closure(this, "Dispose", 144550015);
			}
			
			
			case 318191936:
			{
				return new global::haxe.lang.Closure(this, "onDispose", 318191936);
			}
			
			
			case 2039512806:
			{
				return new global::haxe.lang.Closure(this, "unloadResources", 2039512806);
			}
			
			
			case 1652928844:
			{
				return new global::haxe.lang.Closure(this, "reloadResources", 1652928844);
			}
			
			
			case 1472677566:
			{
				return new global::haxe.lang.Closure(this, "proceedReloadResources", 1472677566);
			}
			
			
			case 298267358:
			{
				return new global::haxe.lang.Closure(this, "deleteResourcesFromCache", 298267358);
			}
			
			
			case 157580452:
			{
				return new global::haxe.lang.Closure(this, "reloadOnLoadingError", 157580452);
			}
			
			
			case 2028149463:
			{
				return new global::haxe.lang.Closure(this, "reloadOnValidationError", 2028149463);
			}
			
			
			case 765791591:
			{
				return new global::haxe.lang.Closure(this, "packageToLoad", 765791591);
			}
			
			
			case 1561763849:
			{
				return new global::haxe.lang.Closure(this, "versionSuffix", 1561763849);
			}
			
			
			case 604125175:
			{
				return new global::haxe.lang.Closure(this, "deleteResourcesFromLoader", 604125175);
			}
			
			
			case 421988300:
			{
				return new global::haxe.lang.Closure(this, "onLoadingStatusUpdated", 421988300);
			}
			
			
			case 1098512237:
			{
				return new global::haxe.lang.Closure(this, "checkLoadingComplete", 1098512237);
			}
			
			
			case 96439835:
			{
				return new global::haxe.lang.Closure(this, "updateStatus", 96439835);
			}
			
			
			case 1087601727:
			{
				return new global::haxe.lang.Closure(this, "isLoadedResourceValid", 1087601727);
			}
			
			
			case 1194867654:
			{
				return new global::haxe.lang.Closure(this, "onPackageLoadComplete", 1194867654);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns the two int fields widened to double for float-typed dynamic reads.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 416604011:
			{
				return ((double) (this._reloadDelay) );
			}
			
			
			case 1528533350:
			{
				return ((double) (this._retryCount) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash with arguments taken from dynargs. Methods with a result return
	/// it; the others break out and return null. The closure given to _loader.subscribe carries
	/// hash 421988300, so loader callbacks reach onLoadingStatusUpdated here with the name and
	/// status as the two arguments.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1166982280:
			{
				return this.get_packageName();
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
			
			
			case 318191936:
			{
				this.onDispose();
				break;
			}
			
			
			case 2039512806:
			{
				this.unloadResources();
				break;
			}
			
			
			case 1652928844:
			{
				return this.reloadResources();
			}
			
			
			case 1472677566:
			{
				this.proceedReloadResources();
				break;
			}
			
			
			case 298267358:
			{
				this.deleteResourcesFromCache();
				break;
			}
			
			
			case 157580452:
			{
				return this.reloadOnLoadingError();
			}
			
			
			case 2028149463:
			{
				return this.reloadOnValidationError();
			}
			
			
			case 765791591:
			{
				return this.packageToLoad();
			}
			
			
			case 1561763849:
			{
				return this.versionSuffix();
			}
			
			
			case 604125175:
			{
				this.deleteResourcesFromLoader();
				break;
			}
			
			
			case 421988300:
			{
				this.onLoadingStatusUpdated(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::lorvinor.common.resources.ResourceLoadingStatus) (dynargs[1]) ));
				break;
			}
			
			
			case 1098512237:
			{
				this.checkLoadingComplete(((global::lorvinor.common.resources.ResourceLoadingStatus) (dynargs[0]) ));
				break;
			}
			
			
			case 96439835:
			{
				this.updateStatus(((global::lorvinor.common.resources.ResourceLoadingStatus) (dynargs[0]) ));
				break;
			}
			
			
			case 1087601727:
			{
				return this.isLoadedResourceValid();
			}
			
			
			case 1194867654:
			{
				this.onPackageLoadComplete();
				break;
			}
			
			
			case 379700343:
			{
				return this.get_assetsReady();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds this class's member names to the runtime's field list, then lets the base class add its
	/// own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("_reloadTimer");
		baseArr.push("_retryCount");
		baseArr.push("_reloadDelay");
		baseArr.push("_loader");
		baseArr.push("packageName");
		baseArr.push("_packageName");
		baseArr.push("progress");
		baseArr.push("assetsReady");
		baseArr.push("onAssetsDownloadStarted");
		baseArr.push("onAssetsLoadingFinished");
		baseArr.push("status");
		baseArr.push("isTopPriority");
		baseArr.push("logTag");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
}
