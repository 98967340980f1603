/*
 * Tracks whether the slot machine container is open or closed and whether its button may be shown,
 * combining feature availability with chat panel and raise bar visibility. The constructor
 * subscribes to the availability model and to four game-table signals. Each handler runs a small
 * flag-changing action through changeButtonDisplayAllowed, which compares the allowed result
 * before and after and emits buttonDisplayAllowedChanged only on a real change. The open/close
 * state follows a fixed four-step cycle enforced by changeState, which throws on any other move
 * and emits arrival signals at two of the steps. Dispose detaches all five subscriptions.
 */
namespace lorvinor.gametable.slotMachine.models {
    public class SlotMachineContainerModel : haxe.lang.HxObject, System.IDisposable, hxautofac.IInjectable, ISlotContainerTotalWinCollectModel, haxe.lang.IHxObject, ISlotMachineContainerModel {
        /// <summary>
        /// Shared by all instances; every debug and info message below goes through this logger.
        /// </summary>
        public static xlog.Logger _log = xlog.LogManager.get_instance().getLogger("SlotMachineContainerModel", null);

        /// <summary>
        /// Current step in the open/close cycle; starts as Closed and changes through changeState
        /// or through dynamic field writes.
        /// </summary>
        public SlotMachineContainerState containerState;
        public SlotMachineButtonState buttonState;
        public momo.signals.SignalBase0 containerStateChanged;
        public momo.signals.SignalBase0 buttonStateChanged;
        public momo.signals.SignalBase0 buttonDisplayAllowedChanged;
        public momo.signals.SignalBase0 onSlotOpened;
        public momo.signals.SignalBase0 onSlotClosed;

        /// <summary>
        /// Bit set copied from the availability model's state; the bits with values 1, 2 and 4 are
        /// the ones read by the enabled and ready checks.
        /// </summary>
        public int _availabilityState;
        public bool _isRaiseBarOpened;
        public bool _isChatOpened;
        public IGameTableModel _gameTableModel;
        public ISlotFeatureAvailabilityModel _availabilityModel;

        public SlotMachineContainerModel(haxe.lang.EmptyObject empty) {
        }

        public SlotMachineContainerModel(IGameTableModel gameTableModel, ISlotFeatureAvailabilityModel availabilityModel) {
            __hx_ctor_pf_gametable_slotMachine_models_SlotMachineContainerModel(this, gameTableModel, availabilityModel);
        }

        /// <summary>
        /// Every signal and both state fields are assigned before the first subscription and the
        /// immediate updateFeatureAvailability call. That call can emit buttonDisplayAllowedChanged
        /// and, when the machine is not ready, reaches onCloseClicked, which reads
        /// containerState.index, so both must already be set.
        /// </summary>
        public static void __hx_ctor_pf_gametable_slotMachine_models_SlotMachineContainerModel(SlotMachineContainerModel __hx_this, IGameTableModel gameTableModel, ISlotFeatureAvailabilityModel availabilityModel) {
            __hx_this._isChatOpened = false;
            __hx_this._isRaiseBarOpened = false;
            __hx_this._availabilityState = 0;
            __hx_this.onSlotClosed = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.onSlotOpened = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.buttonDisplayAllowedChanged = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.buttonStateChanged = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.containerStateChanged = momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.buttonState = SlotMachineButtonState.Default;
            __hx_this.containerState = SlotMachineContainerState.Closed;
            __hx_this._gameTableModel = gameTableModel;
            __hx_this._availabilityModel = availabilityModel;
            // Subscribes first and then reads the current availability at once, so the model
            // starts from the present state rather than waiting for the next stateChanged.
            getSignal(__hx_this._availabilityModel, "stateChanged", 174503651).add(new haxe.lang.Closure(__hx_this, "updateFeatureAvailability", 1881927720));
            __hx_this.updateFeatureAvailability();
            // The four game-table subscriptions get no seeding call, so _isChatOpened and
            // _isRaiseBarOpened stay false until a matching signal arrives.
            getSignal(__hx_this._gameTableModel, "chatPanelOpened", 603448533).add(new haxe.lang.Closure(__hx_this, "onChatOpened", 1092782496));
            getSignal(__hx_this._gameTableModel, "chatPanelClosed", 280308696).add(new haxe.lang.Closure(__hx_this, "onChatClosed", 769642659));
            getSignal(__hx_this._gameTableModel, "raiseBarOpened", 1090528848).add(new haxe.lang.Closure(__hx_this, "onRaiseBarOpened", 1297494991));
            getSignal(__hx_this._gameTableModel, "raiseBarClosed", 767389011).add(new haxe.lang.Closure(__hx_this, "onRaiseBarClosed", 974355154));
        }

        /// <summary>
        /// Reads the member by name and hash through the runtime and casts the result to a
        /// zero-argument signal, the form every subscription in this class uses.
        /// </summary>
        private static momo.signals.SignalBase0 getSignal(object owner, string name, int hash) {
            return (momo.signals.SignalBase0)haxe.lang.Runtime.getField(owner, name, hash, true);
        }

        /// <summary>
        /// Builds the position record passed to each log call, holding the method name, the class
        /// name, the source file name and the given line number.
        /// </summary>
        private static haxe.lang.DynamicObject posInfos(string functionName, double lineNumber) {
            return new haxe.lang.DynamicObject(new int[] { 302979532, 1547539107, 1648581351 }, new object[] { functionName, "lorvinor.gametable.slotMachine.models.SlotMachineContainerModel", "SlotMachineContainerModel.hx" }, new int[] { 1981972957 }, new double[] { lineNumber });
        }

        /// <summary>
        /// True when the bit with value 1 is set in the availability state, regardless of the other
        /// bits.
        /// </summary>
        public virtual bool get_isSlotMachineEnabled() {
            return lorvinor.gametable.slotMachine.models._SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.isStateAchieved(_availabilityState, 1);
        }

        public virtual bool get_isSlotMachineReadyToUse() {
            return lorvinor.gametable.slotMachine.models._SlotFeatureAvailabilityState.SlotFeatureAvailabilityState_Impl_.isReadyToUse(_availabilityState);
        }

        /// <summary>
        /// Requires the chat panel and the raise bar both closed and every readiness bit set; for
        /// example, with state 7 and the chat open the result is false.
        /// </summary>
        public virtual bool get_isButtonDisplayAllowed() {
            return !_isRaiseBarOpened && !_isChatOpened && get_isSlotMachineReadyToUse();
        }

        /// <summary>
        /// Detaches the five handlers added in the constructor, each through a fresh closure over
        /// this object and the same method name; it does not touch container state or emit
        /// anything.
        /// </summary>
        public virtual void Dispose() {
            getSignal(_availabilityModel, "stateChanged", 174503651).remove(new haxe.lang.Closure(this, "updateFeatureAvailability", 1881927720));
            getSignal(_gameTableModel, "chatPanelOpened", 603448533).remove(new haxe.lang.Closure(this, "onChatOpened", 1092782496));
            getSignal(_gameTableModel, "chatPanelClosed", 280308696).remove(new haxe.lang.Closure(this, "onChatClosed", 769642659));
            getSignal(_gameTableModel, "raiseBarOpened", 1090528848).remove(new haxe.lang.Closure(this, "onRaiseBarOpened", 1297494991));
            getSignal(_gameTableModel, "raiseBarClosed", 767389011).remove(new haxe.lang.Closure(this, "onRaiseBarClosed", 974355154));
        }

        /// <summary>
        /// Acts only at index 3, from which changeState permits a move solely to index 0; clicks at
        /// any other index are ignored rather than throwing.
        /// </summary>
        public virtual void onOpenClicked() {
            if (containerState.index == 3) {
                changeState(SlotMachineContainerState.Opening);
            }
        }

        /// <summary>
        /// Acts only at index 1, from which changeState permits only a move to index 2; at any
        /// other index the click is ignored, which lets updateFeatureAvailability call this in any
        /// state without throwing.
        /// </summary>
        public virtual void onCloseClicked() {
            if (containerState.index == 1) {
                changeState(SlotMachineContainerState.Closing);
            }
        }

        /// <summary>
        /// Maps the three collect modes by index to button states; a mode with any other index
        /// leaves buttonState unchanged, yet buttonStateChanged still fires on every call.
        /// </summary>
        public virtual void collectTotalWin(SlotGameCollectMode mode) {
            switch (mode.index) {
            case 0:
                buttonState = SlotMachineButtonState.WinsToGeneral;
                break;
            case 1:
                buttonState = SlotMachineButtonState.WinsToTable;
                break;
            case 2:
                buttonState = SlotMachineButtonState.WinsToBoth;
                break;
            }
            buttonStateChanged.emit();
        }

        /// <summary>
        /// Allows only the forward cycle 0 to 1 to 2 to 3 and back to 0, one step at a time; for
        /// example, asking for index 1 from index 3 throws an InvalidOperationException wrapped in
        /// HaxeException, and nothing is changed or emitted. A current index outside 0 to 3 accepts
        /// any target.
        /// </summary>
        public virtual void changeState(SlotMachineContainerState newState) {
            _log.debug_2(default(haxe.lang.Null<int>), "[changeState] from " + Std.@string(containerState) + " to " + Std.@string(newState) + ".", null, posInfos("changeState", 100d));
            SlotMachineContainerState current = containerState;
            bool isAllowed;
            switch (current.index) {
            case 0:
                isAllowed = newState.index == 1;
                break;
            case 1:
                isAllowed = newState.index == 2;
                break;
            case 2:
                isAllowed = newState.index == 3;
                break;
            case 3:
                isAllowed = newState.index == 0;
                break;
            default:
                isAllowed = true;
                break;
            }
            if (!isAllowed) {
                throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException("[" + "SlotMachineContainerModel" + "] Unable to provide transition from " + Std.@string(current) + " to " + Std.@string(newState) + "."));
            }
            // The state is stored and containerStateChanged emitted before the arrival signals, so
            // listeners of onSlotOpened or onSlotClosed already see the new state; arriving at
            // index 1 fires onSlotOpened and at index 3 fires onSlotClosed, while indices 0 and 2
            // fire neither.
            containerState = newState;
            containerStateChanged.emit();
            switch (containerState.index) {
            case 1:
                onSlotOpened.emit();
                break;
            case 3:
                onSlotClosed.emit();
                break;
            }
        }

        /// <summary>
        /// Counts a closing container as closed as well, so callers see true as soon as closing
        /// begins.
        /// </summary>
        public virtual bool isClosed() {
            return containerState == SlotMachineContainerState.Closed || containerState == SlotMachineContainerState.Closing;
        }

        /// <summary>
        /// Each of the four panel handlers logs the current container state and then flips one flag
        /// inside changeButtonDisplayAllowed, so the flag change and the before/after comparison
        /// happen together.
        /// </summary>
        public virtual void onChatOpened() {
            _log.debug_2(default(haxe.lang.Null<int>), "[" + "onChatOpened" + "] on slot machine state " + Std.@string(containerState) + ".", null, posInfos("onChatOpened", 122d));
            changeButtonDisplayAllowed(new SlotMachineContainerModel_onChatOpened_123__Fun(this), "onChatOpened");
        }

        public virtual void onChatClosed() {
            _log.debug_2(default(haxe.lang.Null<int>), "[" + "onChatClosed" + "] on slot machine state " + Std.@string(containerState) + ".", null, posInfos("onChatClosed", 127d));
            changeButtonDisplayAllowed(new SlotMachineContainerModel_onChatClosed_128__Fun(this), "onChatClosed");
        }

        public virtual void onRaiseBarOpened() {
            _log.debug_2(default(haxe.lang.Null<int>), "[" + "onRaiseBarOpened" + "] on slot machine state " + Std.@string(containerState) + ".", null, posInfos("onRaiseBarOpened", 132d));
            changeButtonDisplayAllowed(new SlotMachineContainerModel_onRaiseBarOpened_133__Fun(this), "onRaiseBarOpened");
        }

        public virtual void onRaiseBarClosed() {
            _log.debug_2(default(haxe.lang.Null<int>), "[" + "onRaiseBarClosed" + "] on slot machine state " + Std.@string(containerState) + ".", null, posInfos("onRaiseBarClosed", 137d));
            changeButtonDisplayAllowed(new SlotMachineContainerModel_onRaiseBarClosed_138__Fun(this), "onRaiseBarClosed");
        }

        /// <summary>
        /// Takes the allowed value, runs the action, and emits only when the value differs. If the
        /// raise bar is already open, opening chat gives false both before and after, so no info
        /// log is written and no signal fires; closing the raise bar later while chat stays open
        /// also emits nothing.
        /// </summary>
        public virtual void changeButtonDisplayAllowed(haxe.lang.Function action, string origin) {
            bool allowedBefore = get_isButtonDisplayAllowed();
            action.__hx_invoke0_o();
            if (get_isButtonDisplayAllowed() != allowedBefore) {
                _log.info_2(default(haxe.lang.Null<int>), "Button display allowed changed from " + Std.@string(allowedBefore) + " to " + Std.@string(get_isButtonDisplayAllowed()) + " by " + origin, null, posInfos("changeButtonDisplayAllowed", 145d));
                buttonDisplayAllowedChanged.emit();
            }
        }

        /// <summary>
        /// Copies the model's state under change tracking, then starts closing the container if it
        /// is no longer fully ready; the close only takes effect at index 1, so at any other index
        /// the container is left as it is.
        /// </summary>
        public virtual void updateFeatureAvailability() {
            _log.info_2(default(haxe.lang.Null<int>), "[" + "updateFeatureAvailability" + "].", null, posInfos("updateFeatureAvailability", 151d));
            changeButtonDisplayAllowed(new SlotMachineContainerModel_updateFeatureAvailability_152__Fun(this), "updateFeatureAvailability");
            if (!get_isSlotMachineReadyToUse()) {
                onCloseClicked();
            }
        }

        /// <summary>
        /// Casting the double to int truncates toward zero, so 6.9 would be stored as 6;
        /// whole-number bit sets pass through unchanged.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            if (hash == 1546785783) {
                _availabilityState = (int)value;
                return value;
            }
            return base.__hx_setField_f(@field, hash, value, handleProperties);
        }

        /// <summary>
        /// Writes here assign directly, bypassing changeState's transition check and the signals
        /// that notify listeners; assigning containerState this way emits nothing.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 1686028687:
                _availabilityModel = (ISlotFeatureAvailabilityModel)value;
                return value;
            case 1495616492:
                _gameTableModel = (IGameTableModel)value;
                return value;
            case 493658890:
                _isChatOpened = haxe.lang.Runtime.toBool(value);
                return value;
            case 597314105:
                _isRaiseBarOpened = haxe.lang.Runtime.toBool(value);
                return value;
            case 1546785783:
                _availabilityState = haxe.lang.Runtime.toInt(value);
                return value;
            case 521089097:
                onSlotClosed = (momo.signals.SignalBase0)value;
                return value;
            case 844228934:
                onSlotOpened = (momo.signals.SignalBase0)value;
                return value;
            case 14337852:
                buttonDisplayAllowedChanged = (momo.signals.SignalBase0)value;
                return value;
            case 1541244917:
                buttonStateChanged = (momo.signals.SignalBase0)value;
                return value;
            case 564647364:
                containerStateChanged = (momo.signals.SignalBase0)value;
                return value;
            case 1370896063:
                buttonState = (SlotMachineButtonState)value;
                return value;
            case 894420240:
                containerState = (SlotMachineContainerState)value;
                return value;
            default:
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        /// <summary>
        /// Besides stored fields, resolves each method name to a closure, and for the three
        /// computed properties returns either a closure over the getter or the getter's current
        /// value, depending on which hash is asked for.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 1881927720:
                return new haxe.lang.Closure(this, "updateFeatureAvailability", 1881927720);
            case 2008197672:
                return new haxe.lang.Closure(this, "changeButtonDisplayAllowed", 2008197672);
            case 974355154:
                return new haxe.lang.Closure(this, "onRaiseBarClosed", 974355154);
            case 1297494991:
                return new haxe.lang.Closure(this, "onRaiseBarOpened", 1297494991);
            case 769642659:
                return new haxe.lang.Closure(this, "onChatClosed", 769642659);
            case 1092782496:
                return new haxe.lang.Closure(this, "onChatOpened", 1092782496);
            case 1723548982:
                return new haxe.lang.Closure(this, "isClosed", 1723548982);
            case 701570689:
                return new haxe.lang.Closure(this, "changeState", 701570689);
            case 1235409538:
                return new haxe.lang.Closure(this, "collectTotalWin", 1235409538);
            case 1877790094:
                return new haxe.lang.Closure(this, "onCloseClicked", 1877790094);
            case 2019042590:
                return new haxe.lang.Closure(this, "onOpenClicked", 2019042590);
            case 144550015:
                return new haxe.lang.Closure(this, "Dispose", 144550015);
            case 1686028687:
                return _availabilityModel;
            case 1495616492:
                return _gameTableModel;
            case 493658890:
                return _isChatOpened;
            case 597314105:
                return _isRaiseBarOpened;
            case 1546785783:
                return _availabilityState;
            case 1465229163:
                return new haxe.lang.Closure(this, "get_isButtonDisplayAllowed", 1465229163);
            case 525356450:
                return get_isButtonDisplayAllowed();
            case 521089097:
                return onSlotClosed;
            case 844228934:
                return onSlotOpened;
            case 14337852:
                return buttonDisplayAllowedChanged;
            case 1541244917:
                return buttonStateChanged;
            case 564647364:
                return containerStateChanged;
            case 1370896063:
                return buttonState;
            case 894420240:
                return containerState;
            case 1810916991:
                return new haxe.lang.Closure(this, "get_isSlotMachineReadyToUse", 1810916991);
            case 525215848:
                return get_isSlotMachineReadyToUse();
            case 1041306219:
                return new haxe.lang.Closure(this, "get_isSlotMachineEnabled", 1041306219);
            case 2071262434:
                return get_isSlotMachineEnabled();
            default:
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            if (hash == 1546785783) {
                return _availabilityState;
            }
            return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
        }

        /// <summary>
        /// Void methods return null after running; isClosed and the three getters return their
        /// boolean result directly, and changeButtonDisplayAllowed and changeState take their
        /// arguments from dynargs in order.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, Array dynargs) {
            switch (hash) {
            case 1881927720:
                updateFeatureAvailability();
                break;
            case 2008197672:
                changeButtonDisplayAllowed((haxe.lang.Function)dynargs[0], haxe.lang.Runtime.toString(dynargs[1]));
                break;
            case 974355154:
                onRaiseBarClosed();
                break;
            case 1297494991:
                onRaiseBarOpened();
                break;
            case 769642659:
                onChatClosed();
                break;
            case 1092782496:
                onChatOpened();
                break;
            case 1723548982:
                return isClosed();
            case 701570689:
                changeState((SlotMachineContainerState)dynargs[0]);
                break;
            case 1235409538:
                collectTotalWin((SlotGameCollectMode)dynargs[0]);
                break;
            case 1877790094:
                onCloseClicked();
                break;
            case 2019042590:
                onOpenClicked();
                break;
            case 144550015:
                Dispose();
                break;
            case 1465229163:
                return get_isButtonDisplayAllowed();
            case 1810916991:
                return get_isSlotMachineReadyToUse();
            case 1041306219:
                return get_isSlotMachineEnabled();
            default:
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            return null;
        }

        /// <summary>
        /// Lists the three computed properties under their property names, not their get_ method
        /// names, among the stored fields.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("_availabilityModel");
            baseArr.push("_gameTableModel");
            baseArr.push("_isChatOpened");
            baseArr.push("_isRaiseBarOpened");
            baseArr.push("_availabilityState");
            baseArr.push("isButtonDisplayAllowed");
            baseArr.push("onSlotClosed");
            baseArr.push("onSlotOpened");
            baseArr.push("buttonDisplayAllowedChanged");
            baseArr.push("buttonStateChanged");
            baseArr.push("containerStateChanged");
            baseArr.push("buttonState");
            baseArr.push("containerState");
            baseArr.push("isSlotMachineReadyToUse");
            baseArr.push("isSlotMachineEnabled");
            base.__hx_getFields(baseArr);
        }
    }

    /// <summary>
    /// Action for onChatOpened that marks the chat panel open on the captured model when
    /// changeButtonDisplayAllowed invokes it.
    /// </summary>
    public class SlotMachineContainerModel_onChatOpened_123__Fun : haxe.lang.Function {
        public SlotMachineContainerModel _gthis;

        public SlotMachineContainerModel_onChatOpened_123__Fun(SlotMachineContainerModel _gthis) : base(0, 0) {
            this._gthis = _gthis;
        }

        public override object __hx_invoke0_o() {
            _gthis._isChatOpened = true;
            return null;
        }
    }

    /// <summary>
    /// Clears the chat-open flag; runs inside changeButtonDisplayAllowed so a button that becomes
    /// allowed again is announced.
    /// </summary>
    public class SlotMachineContainerModel_onChatClosed_128__Fun : haxe.lang.Function {
        public SlotMachineContainerModel _gthis;

        public SlotMachineContainerModel_onChatClosed_128__Fun(SlotMachineContainerModel _gthis) : base(0, 0) {
            this._gthis = _gthis;
        }

        public override object __hx_invoke0_o() {
            _gthis._isChatOpened = false;
            return null;
        }
    }

    /// <summary>
    /// Marks the raise bar open, which on its own is enough to make button display disallowed.
    /// </summary>
    public class SlotMachineContainerModel_onRaiseBarOpened_133__Fun : haxe.lang.Function {
        public SlotMachineContainerModel _gthis;

        public SlotMachineContainerModel_onRaiseBarOpened_133__Fun(SlotMachineContainerModel _gthis) : base(0, 0) {
            this._gthis = _gthis;
        }

        public override object __hx_invoke0_o() {
            _gthis._isRaiseBarOpened = true;
            return null;
        }
    }

    /// <summary>
    /// Clears the raise-bar flag; the button becomes allowed again only if chat is also closed and
    /// the machine is ready.
    /// </summary>
    public class SlotMachineContainerModel_onRaiseBarClosed_138__Fun : haxe.lang.Function {
        public SlotMachineContainerModel _gthis;

        public SlotMachineContainerModel_onRaiseBarClosed_138__Fun(SlotMachineContainerModel _gthis) : base(0, 0) {
            this._gthis = _gthis;
        }

        public override object __hx_invoke0_o() {
            _gthis._isRaiseBarOpened = false;
            return null;
        }
    }

    /// <summary>
    /// Action for updateFeatureAvailability that pulls the availability model's current state into
    /// the captured model.
    /// </summary>
    public class SlotMachineContainerModel_updateFeatureAvailability_152__Fun : haxe.lang.Function {
        public SlotMachineContainerModel _gthis;

        public SlotMachineContainerModel_updateFeatureAvailability_152__Fun(SlotMachineContainerModel _gthis) : base(0, 0) {
            this._gthis = _gthis;
        }

        /// <summary>
        /// Reads state as a double through the runtime and truncates it to int before storing it as
        /// the new bit set.
        /// </summary>
        public override object __hx_invoke0_o() {
            _gthis._availabilityState = (int)haxe.lang.Runtime.getField_f(_gthis._availabilityModel, "state", 67859985, true);
            return null;
        }
    }
}
