/*
 * Combines three readiness sources into one availability state: whether the resource monitor
 * reports its assets ready, whether the feature-enabled provider's state equals 1, and whether the
 * start-game model holds non-null start info. Each source's signal is wired to an updater. The
 * updater computes a new state by passing the current state and its own constant (2, 1 or 4) to
 * the achieved or unachieved helper. It then hands the result to changeState, which stores it and
 * emits stateChanged only when the value differs. The constructor wires and primes all three
 * updaters, and Dispose detaches them. The hash-keyed methods expose the fields and methods to
 * dynamic access.
 */
using haxe.lang;

using hxautofac;

using momo.signals;

using lorvinor.gametable.slotMachine.resources;

using xlog;

namespace lorvinor.gametable.slotMachine.models {
	/// <summary>
	/// Implements IDisposable so the owner can detach the three subscriptions made in the
	/// constructor once the model is no longer needed.
	/// </summary>
	public class SlotFeatureAvailabilityModel : HxObject, global::System.IDisposable, IInjectable, ISlotFeatureAvailabilityModel {
		public static Logger _log = LogManager.get_instance().getLogger("SlotFeatureAvailabilityModel", null);
		/// <summary>
		/// The combined availability value, starting at 0. The regular methods change it only
		/// through changeState, while the dynamic setters further down write it directly without
		/// emitting stateChanged.
		/// </summary>
		public int state = default(int);
		/// <summary>
		/// Parameterless signal, so listeners must read state again after it fires to learn the new
		/// value.
		/// </summary>
		public SignalBase0 stateChanged;
		public ISlotMachineResourceMonitor _resourceMonitor = default(ISlotMachineResourceMonitor);
		public ISlotMachineFeatureEnabledProvider _featureEnabledProvider = default(ISlotMachineFeatureEnabledProvider);
		public ISlotMachineStartGameModel _startGameInfoProvider = default(ISlotMachineStartGameModel);
		/// <summary>
		/// Leaves every field at its default and subscribes to nothing, so stateChanged stays null
		/// and the providers are unset on an instance built this way.
		/// </summary>
		public SlotFeatureAvailabilityModel(EmptyObject empty) {
		}
		public SlotFeatureAvailabilityModel(ISlotMachineResourceMonitor resourceMonitor, ISlotMachineFeatureEnabledProvider featureEnabledProvider, ISlotMachineStartGameModel startGameInfoProvider) {
			__hx_ctor_pf_gametable_slotMachine_models_SlotFeatureAvailabilityModel(this, resourceMonitor, featureEnabledProvider, startGameInfoProvider);
		}
		/// <summary>
		/// Shared body of the main constructor: stores the three providers, then for each one
		/// subscribes an updater and runs it once.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotFeatureAvailabilityModel(SlotFeatureAvailabilityModel __hx_this, ISlotMachineResourceMonitor resourceMonitor, ISlotMachineFeatureEnabledProvider featureEnabledProvider, ISlotMachineStartGameModel startGameInfoProvider) {
			// The signal has to exist before the updaters below run, because each of them can
			// reach changeState, which emits on it.
			__hx_this.stateChanged = momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.state = 0;
			__hx_this._resourceMonitor = resourceMonitor;
			__hx_this._featureEnabledProvider = featureEnabledProvider;
			__hx_this._startGameInfoProvider = startGameInfoProvider;
			((SignalBase0) (Runtime.getField(resourceMonitor, "onAssetsLoadingFinished", 1819997484, true))).add(new Closure(__hx_this, "updateAssetsState", 1467649797));
			__hx_this.updateAssetsState();
			((SignalBase0) (Runtime.getField(featureEnabledProvider, "stateChanged", 174503651, true))).add(new Closure(__hx_this, "updateFeatureState", 361732900));
			__hx_this.updateFeatureState();
			((SignalBase0) (Runtime.getField(startGameInfoProvider, "startGameInfoChanged", 1592893714, true))).add(new Closure(__hx_this, "updateStartGameInfoState", 1240752920));
			__hx_this.updateStartGameInfoState();
		}
		/// <summary>
		/// Removes the three handlers added in the constructor, keyed by the same method names.
		/// stateChanged and its own listeners are left as they are.
		/// </summary>
		public virtual void Dispose() {
			((SignalBase0) (Runtime.getField(this._resourceMonitor, "onAssetsLoadingFinished", 1819997484, true))).remove(new Closure(this, "updateAssetsState", 1467649797));
			((SignalBase0) (Runtime.getField(this._featureEnabledProvider, "stateChanged", 174503651, true))).remove(new Closure(this, "updateFeatureState", 361732900));
			((SignalBase0) (Runtime.getField(this._startGameInfoProvider, "startGameInfoChanged", 1592893714, true))).remove(new Closure(this, "updateStartGameInfoState", 1240752920));
		}
		/// <summary>
		/// Asks the resource monitor whether assets are ready and passes the current state with
		/// constant 2 to the achieved or unachieved helper. How the result is combined is left to
		/// that helper.
		/// </summary>
		public virtual void updateAssetsState() {
			_log.debug_2(default(Null<int>), "updateAssetsState", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateAssetsState", "lorvinor.gametable.slotMachine.models.SlotFeatureAvailabilityModel", "SlotFeatureAvailabilityModel.hx"}, new int[]{1981972957}, new double[]{49}));
			int nextState = 0;
			if (this._resourceMonitor.get_assetsReady()) {
				nextState = _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.withStateAchieved(this.state, 2);
			} else {
				nextState = _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.withStateUnachieved(this.state, 2);
			}
			this.changeState("updateAssetsState", nextState);
		}
		public virtual void updateFeatureState() {
			_log.debug_2(default(Null<int>), "updateFeatureState", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateFeatureState", "lorvinor.gametable.slotMachine.models.SlotFeatureAvailabilityModel", "SlotFeatureAvailabilityModel.hx"}, new int[]{1981972957}, new double[]{60}));
			int nextState = 0;
			// Reads the provider's state field by name at run time. Only the exact value 1 leads
			// to the achieved branch, and any other value marks constant 1 unachieved.
			if (((int) Runtime.getField_f(this._featureEnabledProvider, "state", 67859985, true)) == 1) {
				nextState = _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.withStateAchieved(this.state, 1);
			} else {
				nextState = _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.withStateUnachieved(this.state, 1);
			}
			this.changeState("updateFeatureState", nextState);
		}
		public virtual void updateStartGameInfoState() {
			_log.debug_2(default(Null<int>), "updateStartGameInfoState", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateStartGameInfoState", "lorvinor.gametable.slotMachine.models.SlotFeatureAvailabilityModel", "SlotFeatureAvailabilityModel.hx"}, new int[]{1981972957}, new double[]{71}));
			int nextState = 0;
			// Any non-null start info counts as achieved for constant 4, and a null value counts
			// as unachieved.
			if (((SlotGameStartInfo) (Runtime.getField(this._startGameInfoProvider, "startGameInfo", 916233218, true))) != null) {
				nextState = _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.withStateAchieved(this.state, 4);
			} else {
				nextState = _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.withStateUnachieved(this.state, 4);
			}
			this.changeState("updateStartGameInfoState", nextState);
		}
		/// <summary>
		/// origin serves only the log message. When newState equals the current state nothing
		/// happens: no log, no assignment and no emit, so repeated notifications from a source with
		/// an unchanged result stay silent.
		/// </summary>
		public virtual void changeState(string origin, int newState) {
			if ((this.state) != newState) {
				_log.info_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("changeState", ". State changed from "), _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.toString(this.state)), " to "), _SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.toString(newState)), " by "), origin), ". Notifying."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"changeState", "lorvinor.gametable.slotMachine.models.SlotFeatureAvailabilityModel", "SlotFeatureAvailabilityModel.hx"}, new int[]{1981972957}, new double[]{83}));
				// Assigned before the emit so listeners that read state inside their handler see
				// the new value.
				this.state = newState;
				this.stateChanged.emit();
			}
		}
		/// <summary>
		/// Numeric write path for dynamic access, which handles only state. The double is cast to
		/// int, so 2.9 becomes 2, and other names fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 67859985: {
					this.state = ((int) (value));
					return value;
				}
				
				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Dynamic object write path. Replacing a provider here does not move the signal
		/// subscriptions, and writing state here bypasses changeState, so no stateChanged is
		/// emitted.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1249162388: {
					this._startGameInfoProvider = ((ISlotMachineStartGameModel) (value));
					return value;
				}
				
				case 1290513499: {
					this._featureEnabledProvider = ((ISlotMachineFeatureEnabledProvider) (value));
					return value;
				}
				
				case 322936301: {
					this._resourceMonitor = ((ISlotMachineResourceMonitor) (value));
					return value;
				}
				
				case 174503651: {
					this.stateChanged = ((SignalBase0) (value));
					return value;
				}
				
				case 67859985: {
					this.state = Runtime.toInt(value);
					return value;
				}
				
				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Dynamic read path: method names yield a closure bound to this instance, field names
		/// yield the current value, and unknown hashes are passed to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 701570689: {
					return new Closure(this, "changeState", 701570689);
				}
				
				case 1240752920: {
					return new Closure(this, "updateStartGameInfoState", 1240752920);
				}
				
				case 361732900: {
					return new Closure(this, "updateFeatureState", 361732900);
				}
				
				case 1467649797: {
					return new Closure(this, "updateAssetsState", 1467649797);
				}
				
				case 144550015: {
					return new Closure(this, "Dispose", 144550015);
				}
				
				case 1249162388: {
					return this._startGameInfoProvider;
				}
				
				case 1290513499: {
					return this._featureEnabledProvider;
				}
				
				case 322936301: {
					return this._resourceMonitor;
				}
				
				case 174503651: {
					return this.stateChanged;
				}
				
				case 67859985: {
					return this.state;
				}
				
				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 67859985: {
					return this.state;
				}
				
				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Dynamic call path: changeState converts its two arguments to string and int, the
		/// parameterless methods are called directly, and every known method returns null because
		/// none of them produces a value.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 701570689: {
					this.changeState(Runtime.toString(dynargs[0]), Runtime.toInt(dynargs[1]));
					break;
				}
				
				case 1240752920: {
					this.updateStartGameInfoState();
					break;
				}
				
				case 361732900: {
					this.updateFeatureState();
					break;
				}
				
				case 1467649797: {
					this.updateAssetsState();
					break;
				}
				
				case 144550015: {
					this.Dispose();
					break;
				}
				
				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		/// <summary>
		/// Appends this class's five field names and then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
				baseArr.push("_startGameInfoProvider");
				baseArr.push("_featureEnabledProvider");
				baseArr.push("_resourceMonitor");
				baseArr.push("stateChanged");
				baseArr.push("state");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
