/*
 * Presents the slot machine container on a scene view. It wires the view's open and close buttons,
 * a param-event filter and several model signals to handlers, and turns model state changes into
 * queued view animations. The constructor only stores dependencies and creates two local signals,
 * so initWithView must run before anything else, and Dispose undoes that wiring. Container-state
 * changes push show or hide sequences onto _actionPlayer; each sequence waits for the view's
 * SlotShown or SlotHidden event before it calls the model's changeState. A separate
 * _buttonActionsPlayer runs the collect animations chosen by the model's button state, and three
 * small function classes carry the deferred steps of those sequences.
 */
using System;
using haxe.lang;
using hxautofac;
using momo.signals;
using momo.system;
using Evtero.Components;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using momo.cs.errors;
using momo.ext.actions;
using lorvinor.formatting.amount;
using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.resources;
using lorvinor.presenters;
using lorvinor.utils;
using heat.views.ext.slotMachine.slot;
using heat.views.lobby.games;
using britevex.shared;
using xlog;
using Type = System.Type;
namespace lorvinor.gametable.slotMachine.views{
	/// <summary>
	/// A presenter bound to a single SceneView. The reflection overrides at the bottom let the
	/// runtime read, write and call its members by name through field hashes, so any member that is
	/// added or renamed must also be handled in those switches.
	/// </summary>
	public class SlotMachineContainerPresenter : HxObject, IInjectable, IDisposable, lorvinor.presenters.IPresenter<object>, IHxObject, lorvinor.presenters.IPresenter, IGenericObject {
		/// <summary>
		/// Runtime-only constructor that skips all setup, so every field keeps its default value:
		/// no signals, no dependencies and no view.
		/// </summary>
		public     SlotMachineContainerPresenter(EmptyObject empty){
		}
		
		
		/// <summary>
		/// Injecting constructor; all field setup happens in the static body it forwards to.
		/// </summary>
		public     SlotMachineContainerPresenter(lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel model, lorvinor.presenters.PresenterFactory presenterFactory, lorvinor.gametable.slotMachine.models.ITotalWinModel totalWinModel, lorvinor.formatting.amount.IAmountFormatter formatter, britevex.shared.UIFactory uiFactory, lorvinor.gametable.slotMachine.resources.ISlotMachineResourceMonitor slotMachineResourceMonitor){
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter.__hx_ctor_pf_gametable_slotMachine_views_SlotMachineContainerPresenter(this, model, presenterFactory, totalWinModel, formatter, uiFactory, slotMachineResourceMonitor);
		}
		
		
		/// <summary>
		/// The two signals are created here, before any view exists, because the show and hide
		/// sequences in onContainerStateChanged wait on them and only onViewParamEvent fires them.
		/// No argument is null-checked, so a null model or factory only fails later, in
		/// initWithView.
		/// </summary>
		public static   void __hx_ctor_pf_gametable_slotMachine_views_SlotMachineContainerPresenter(global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter __hx_this, lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel model, lorvinor.presenters.PresenterFactory presenterFactory, lorvinor.gametable.slotMachine.models.ITotalWinModel totalWinModel, lorvinor.formatting.amount.IAmountFormatter formatter, britevex.shared.UIFactory uiFactory, lorvinor.gametable.slotMachine.resources.ISlotMachineResourceMonitor slotMachineResourceMonitor){
			global::momo.signals.SignalBase0 signal = global::momo.signals._Signal0.Signal0_Impl_._new();
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._onViewEventSlotHidden = ((global::momo.signals.SignalBase0) (signal) );
			global::momo.signals.SignalBase0 signal1 = global::momo.signals._Signal0.Signal0_Impl_._new();
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._onViewEventSlotShown = ((global::momo.signals.SignalBase0) (signal1) );
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._state = global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState.Closed;
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._model = ((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (model) );
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._totalWinModel = ((global::lorvinor.gametable.slotMachine.models.ITotalWinModel) (totalWinModel) );
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._formatter = ((global::lorvinor.formatting.amount.IAmountFormatter) (formatter) );
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._uiFactory = ((global::britevex.shared.UIFactory) (uiFactory) );
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (presenterFactory) );
			((global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter) (__hx_this) )._slotMachineResourceMonitor = ((global::lorvinor.gametable.slotMachine.resources.ISlotMachineResourceMonitor) (slotMachineResourceMonitor) );
		}
		
		
		/// <summary>
		/// Returns this unchanged for any type argument; TView_c is not checked.
		/// </summary>
		public virtual   object pf_presenters_IPresenter_cast<TView_c>(){
			return ((object) (this) );
		}
		
		
		/// <summary>
		/// Backs the slotContainer property. It dereferences view, so calling it before
		/// initWithView throws a NullReferenceException.
		/// </summary>
		public virtual   ContainerNode get_slotContainer(){
			return ((ContainerNode) (this.view.slotMachineCont) );
		}
		
		
		/// <summary>
		/// Untyped entry point of the presenter interface; any view that is not a SceneView fails
		/// the cast with InvalidCastException.
		/// </summary>
		public virtual   void initWithView(object view){
			this.initWithView(((global::heat.views.lobby.games.SceneView) (view) ));
		}
		
		
		/// <summary>
		/// Order matters. _slotButton is created before the enabled check, so it exists even on the
		/// early-return path, and the later steps expect view, the players and the filter to be set
		/// before any model signal can reach a handler.
		/// </summary>
		public virtual   void initWithView(global::heat.views.lobby.games.SceneView view){
			this.view = view;
			this._slotButton = this._presenterFactory.createWithView_pf_gametable_slotMachine_views_SlotButtonView_pf_gametable_slotMachine_views_SlotButtonPresenter(typeof(global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter), view);
			// When the machine is disabled, the view is switched to its empty state and nothing
			// else is wired: no click handlers, action players, event filter, sounds or model
			// subscriptions. This is why Dispose null-checks those members.
			if (( ! (this._model.get_isSlotMachineEnabled()) )) {
				view.slotMachine_Empty();
				return;
			}
			// The initial visibility is applied without animation. Later changes go through
			// onButtonDisplayingAllowedChanged, which animates them.
			if (( ! (this._model.get_isButtonDisplayAllowed()) )) {
				this._slotButton.hideButton();
			}
			else {
				this._slotButton.showButton();
			}
			// If assets are already loaded, the sounds view is built now. Otherwise the presenter
			// listens for the monitor's loading-finished signal, and onResourceLoadFinished checks
			// readiness again.
			if (this._slotMachineResourceMonitor.get_assetsReady()) {
				this.initializeSound();
			}
			else {
				// The signal is looked up by field name through the runtime with throwErrors set,
				// so renaming that field on the monitor breaks this only at run time.
				global::momo.signals.SignalBase0 signal = ((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._slotMachineResourceMonitor) ), "onAssetsLoadingFinished", 1819997484, true)) );
				global::haxe.lang.Function function = new global::haxe.lang.Closure(((object) (this) ), "onResourceLoadFinished", 271375461);
				signal.add(function);
			}
			AbstractButtonNode btnOpenSlot = view.btnOpenSlot;
			AbstractButtonNode _g = btnOpenSlot;
			// Plain C# delegates are used here, so the -= in Dispose matches them by target and
			// method.
			_g.Clicked += new System.Action(this.onOpenSlotButtonClicked);
			AbstractButtonNode btnCloseSlot = view.btnCloseSlot;
			AbstractButtonNode _g1 = btnCloseSlot;
			_g1.Clicked += new System.Action(this.onCloseSlotButtonClicked);
			// Both players are driven by the view's FramePulse. Keeping them separate puts button
			// collect animations in a different queue from the container show and hide sequences.
			this._actionPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
			this._buttonActionsPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
			// A single filter instance is attached to both slotMachine and slotBtn, so param
			// events from either node reach onViewParamEvent.
			this._eventFilter = new global::momo.system.ParamEventFilter();
			global::haxe.lang.Function function3 = new global::haxe.lang.Closure(((object) (this) ), "onViewParamEvent", 415739025);
			this._eventFilter.onParamEvent.add(function3);
			((ContainerNode) (view.slotMachine) ).EventFilters.Add(((AbstractEventFilter) (this._eventFilter) ));
			((ContainerNode) (view.slotBtn) ).EventFilters.Add(((AbstractEventFilter) (this._eventFilter) ));
			// Model subscriptions come last, after every member their handlers touch has been
			// assigned.
			global::momo.signals.SignalBase0 signal2 = ((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._model) ), "containerStateChanged", 564647364, true)) );
			global::haxe.lang.Function function4 = new global::haxe.lang.Closure(((object) (this) ), "onContainerStateChanged", 1541670437);
			signal2.add(function4);
			global::momo.signals.SignalBase0 signal3 = ((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._model) ), "buttonDisplayAllowedChanged", 14337852, true)) );
			global::haxe.lang.Function function5 = new global::haxe.lang.Closure(((object) (this) ), "onButtonDisplayingAllowedChanged", 31264829);
			signal3.add(function5);
			global::momo.signals.SignalBase0 signal4 = ((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._model) ), "buttonStateChanged", 1541244917, true)) );
			global::haxe.lang.Function function6 = new global::haxe.lang.Closure(((object) (this) ), "onButtonStateChanged", 547471604);
			signal4.add(function6);
			// Drives the close button's Disabled flag through onTotalWinAnimationProgressChanged.
			global::momo.signals.SignalBase0 signal5 = ((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._totalWinModel) ), "totalwinAnimationProgressChanged", 518998299, true)) );
			global::haxe.lang.Function function7 = new global::haxe.lang.Closure(((object) (this) ), "onTotalWinAnimationProgressChanged", 1924266554);
			signal5.add(function7);
		}
		
		
		/// <summary>
		/// This presenter never builds its own view. Asking for a view type always throws, with a
		/// message naming the class, so the view must be supplied through initWithView.
		/// </summary>
		public virtual   System.Type getViewType(){
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat("SlotMachineContainerPresenter", ". View should be provided. Not constructed.")));
		}
		
		
		/// <summary>
		/// Requires initWithView to have run, because view is dereferenced without a check. The
		/// null checks below cover the disabled path, where sounds, players and the filter were
		/// never created.
		/// </summary>
		public virtual   void Dispose(){
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._model) ), "buttonDisplayAllowedChanged", 14337852, true)) ).remove(new global::haxe.lang.Closure(((object) (this) ), "onButtonDisplayingAllowedChanged", 31264829));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._model) ), "containerStateChanged", 564647364, true)) ).remove(new global::haxe.lang.Closure(((object) (this) ), "onContainerStateChanged", 1541670437));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._model) ), "buttonStateChanged", 1541244917, true)) ).remove(new global::haxe.lang.Closure(((object) (this) ), "onButtonStateChanged", 547471604));
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._totalWinModel) ), "totalwinAnimationProgressChanged", 518998299, true)) ).remove(new global::haxe.lang.Closure(((object) (this) ), "onTotalWinAnimationProgressChanged", 1924266554));
			// Mirrors the click subscriptions made in initWithView.
			AbstractButtonNode btnOpenSlot = this.view.btnOpenSlot;
			AbstractButtonNode _g = btnOpenSlot;
			_g.Clicked -= new System.Action(this.onOpenSlotButtonClicked);
			AbstractButtonNode btnCloseSlot = this.view.btnCloseSlot;
			AbstractButtonNode _g1 = btnCloseSlot;
			_g1.Clicked -= new System.Action(this.onCloseSlotButtonClicked);
			// The child is removed in Dispose mode, so the sounds view is disposed along with its
			// removal. _sounds itself is not cleared.
			if (( this._sounds != null )) {
				((ContainerNode) (this.view) ).RemoveChild(((AbstractNode) (this._sounds) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}
			// Queued actions are cleared before the reference is dropped.
			if (( this._actionPlayer != null )) {
				this._actionPlayer.clear();
				this._actionPlayer = null;
			}
			if (( this._buttonActionsPlayer != null )) {
				this._buttonActionsPlayer.clear();
				this._buttonActionsPlayer = null;
			}
			// The filter is detached from both nodes it was added to, then its param-event handler
			// is removed.
			if (( this._eventFilter != null )) {
				((ContainerNode) (this.view.slotMachine) ).EventFilters.Remove(((AbstractEventFilter) (this._eventFilter) ));
				((ContainerNode) (this.view.slotBtn) ).EventFilters.Remove(((AbstractEventFilter) (this._eventFilter) ));
				this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(((object) (this) ), "onViewParamEvent", 415739025));
				this._eventFilter = null;
			}
			// The slot button presenter always exists here because initWithView creates it before
			// its early return. The resource listener removal runs even when that listener was
			// never added.
			this._slotButton.Dispose();
			((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._slotMachineResourceMonitor) ), "onAssetsLoadingFinished", 1819997484, true)) ).remove(new global::haxe.lang.Closure(((object) (this) ), "onResourceLoadFinished", 271375461));
		}
		
		
		/// <summary>
		/// Has the same effect as pressing the close button: the model is asked to close. Any view
		/// change follows only through the containerStateChanged handler.
		/// </summary>
		public virtual   void ensureSlotClosed(){
			global::haxe.lang.Null<int> num = default(global::haxe.lang.Null<int>);
			// Debug entry tagged with the method and class name.
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter._log.debug_2(((global::haxe.lang.Null<int>) (num) ), "ensureSlotClosed", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"ensureSlotClosed", "lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter", "SlotMachineContainerPresenter.hx"}, new int[]{1981972957}, new double[]{149d}));
			((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) ).onCloseClicked();
		}
		
		
		/// <summary>
		/// Sounds are created only if the monitor reports ready at this moment; otherwise this call
		/// does nothing.
		/// </summary>
		public virtual   void onResourceLoadFinished(){
			if (this._slotMachineResourceMonitor.get_assetsReady()) {
				this.initializeSound();
			}
		}
		
		
		/// <summary>
		/// Guarded on null, so repeated calls add at most one sounds view to the scene.
		/// </summary>
		public virtual   void initializeSound(){
			if (( this._sounds == null )) {
				this._sounds = this._uiFactory.createAndInitialize<SoundsSlotView>(typeof(global::heat.views.ext.slotMachine.slot.SoundsSlotView));
				((ContainerNode) (this.view) ).AddChild(((AbstractNode) (this._sounds) ));
			}
		}
		
		
		/// <summary>
		/// The close button stays disabled while the total-win animation runs and is enabled again
		/// once the flag reads false. The flag is read reflectively and converted with toBool.
		/// </summary>
		public virtual   void onTotalWinAnimationProgressChanged(){
			ButtonNode btnCloseSlot = this.view.btnCloseSlot;
			bool value = Runtime.toBool(Runtime.getField(((object) (this._totalWinModel) ), "totalWinAnimationInProgress", 835856638, true));
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (((global::Evtero.Scene.V3.Widgets.WidgetNode) (((object) (btnCloseSlot) )) )) ).Disabled = value;
		}
		
		
		/// <summary>
		/// Logs, then forwards the open request to the model. The view does not change until the
		/// model signals a state change.
		/// </summary>
		public virtual   void onOpenSlotButtonClicked(){
			global::haxe.lang.Null<int> num = default(global::haxe.lang.Null<int>);
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter._log.debug_2(((global::haxe.lang.Null<int>) (num) ), "onOpenSlotButtonClicked", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onOpenSlotButtonClicked", "lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter", "SlotMachineContainerPresenter.hx"}, new int[]{1981972957}, new double[]{171d}));
			((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) ).onOpenClicked();
		}
		
		
		/// <summary>
		/// Logs, then forwards the close request to the model, the same path ensureSlotClosed uses.
		/// </summary>
		public virtual   void onCloseSlotButtonClicked(){
			global::haxe.lang.Null<int> num = default(global::haxe.lang.Null<int>);
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter._log.debug_2(((global::haxe.lang.Null<int>) (num) ), "onCloseSlotButtonClicked", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onCloseSlotButtonClicked", "lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter", "SlotMachineContainerPresenter.hx"}, new int[]{1981972957}, new double[]{176d}));
			((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) ).onCloseClicked();
		}
		
		
		/// <summary>
		/// Receives named events that the view raises through the shared filter. Names not listed
		/// below fall to the default case and are ignored.
		/// </summary>
		public virtual   void onViewParamEvent(string eventName){
			switch (eventName) {
				// Hides the button with animation, regardless of what the model allows.
				case "HideOpenSlotButton": {
					this.onViewEventHideOpenSlotButton();
					break;
				}
				
				
				// Shows the button with animation, but only if the model allows it (see
				// onViewEventShowOpenSlotButton).
				case "ShowOpenSlotButton": {
					this.onViewEventShowOpenSlotButton();
					break;
				}
				
				
				// SlotHidden and SlotShown are re-emitted on the local signals, which the waiting
				// steps of the hide and show sequences listen on.
				case "SlotHidden": {
					this._onViewEventSlotHidden.emit();
					break;
				}
				
				
				case "SlotShown": {
					this._onViewEventSlotShown.emit();
					break;
				}
				
				
				// amountBurns and bonusAdded each play one sound node of the sounds view created
				// by initializeSound.
				case "amountBurns": {
					SoundPlayerNode slotAmountBurnIntoChipsSound = this._sounds.slotAmountBurnIntoChipsSound;
					slotAmountBurnIntoChipsSound.Play();
					break;
				}
				
				
				case "bonusAdded": {
					SoundPlayerNode slotChipsAddedSound = this._sounds.slotChipsAddedSound;
					slotChipsAddedSound.Play();
					break;
				}
				
				
				// Emits the total-win model's onCollectAnimationStart signal directly from the
				// presenter.
				case "showTopPanel": {
					((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(((object) (this._totalWinModel) ), "onCollectAnimationStart", 724584041, true)) ).emit();
					break;
				}
				
				
				// Tells the total-win model that the user's collect animation has started.
				case "startUserCollectWinsAnimation": {
					this._totalWinModel.userWinsCollectedAnimationStarted();
					break;
				}
				
				
				default:
				break;
			}
		}
		
		
		/// <summary>
		/// Runs on every button-state change, whatever the new state.
		/// </summary>
		public virtual   void onButtonStateChanged(){
			// The current total win is read reflectively, converted to double and formatted, with
			// null as the formatter's second argument.
			this.view.txtSlotWinAmount.FormattedTextLine.Text = ((string) (this._formatter.format(Runtime.toDouble(Runtime.getField(((global::lorvinor.gametable.slotMachine.models.ITotalWinModel) (this._totalWinModel) ), "totalWin", 1972616888, true)), null)) );
			// Resets the animation-progress state to false before any collect animation is queued.
			this._totalWinModel.totalwinAnimationProgressState(false);
			SlotMachineButtonState _g = ((SlotMachineButtonState) (Runtime.getField(((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) ), "buttonState", 1370896063, true)) );
			// Dispatches on the enum index. Index 0 queues nothing; indices 1, 2 and 3 each queue
			// one view call. For example, index 2 pushes a one-step sequence that calls
			// slotBtn_CollectToTableBalance on the view.
			switch (((int) (_g.index) )) {
				case 0: {
					break;
				}
				
				
				case 1: {
					// The view method is wrapped in a single-step sequence and pushed to
					// _buttonActionsPlayer instead of being called directly.
					this._buttonActionsPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this.view) ), "slotBtn_CollectToGeneralBalance", 2007469016))})), null);
					break;
				}
				
				
				case 2: {
					this._buttonActionsPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this.view) ), "slotBtn_CollectToTableBalance", 2058043058))})), null);
					break;
				}
				
				
				case 3: {
					this._buttonActionsPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this.view) ), "slotBtn_CollectToAllBalance", 2086259967))})), null);
					break;
				}
				
				
				default:
				break;
			}
		}
		
		
		/// <summary>
		/// _gthis is captured for the final step of the hide sequence.
		/// </summary>
		public virtual   void onContainerStateChanged(){
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter _gthis = this;
			SlotMachineContainerState _g = ((SlotMachineContainerState) (Runtime.getField(((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) ), "containerState", 894420240, true)) );
			// Only indices 0, 2 and 3 act; index 1 and any other index do nothing.
			switch (((int) (_g.index) )) {
				case 0: {
					// Index 0 runs three steps: show the slot, wait for SlotShown, then call the
					// model's changeState with Opened.
					global::Evtero.Actions.FuncAction showSlot = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this.view) ), "slotMachine_ShowSlot", 1983121105));
					// The wait gets an object whose only field is the signal's addOnce, so it can
					// attach a one-time listener to _onViewEventSlotShown.
					global::haxe.lang.Function addOnce = new global::haxe.lang.Closure(((object) (this._onViewEventSlotShown) ), "addOnce", 99598402);
					object waitSignal = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnce}, new int[0], new double[0]);
					global::momo.ext.actions.WaitAction waitShown = new global::momo.ext.actions.WaitAction(waitSignal);
					global::haxe.lang.Function changeState = new global::haxe.lang.Closure(((object) (this._model) ), "changeState", 701570689);
					// changeState comes after the wait in the sequence, so the model is only set
					// to Opened after that wait step.
					this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{showSlot, waitShown, global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter_onContainerStateChanged_220__Fun(changeState))})), null);
					break;
				}
				
				
				// Index 2 runs four steps: hide the slot, wait for SlotHidden, call changeState
				// with Closed, then reset the slot container's visibility flags.
				case 2: {
					global::Evtero.Actions.FuncAction hideSlot = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this.view) ), "slotMachine_HideSlot", 1736125718));
					// Same one-time wait as the show path, but on the hidden signal.
					global::haxe.lang.Function addOnce1 = new global::haxe.lang.Closure(((object) (this._onViewEventSlotHidden) ), "addOnce", 99598402);
					object waitSignal1 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{addOnce1}, new int[0], new double[0]);
					global::momo.ext.actions.WaitAction waitHidden = new global::momo.ext.actions.WaitAction(waitSignal1);
					global::haxe.lang.Function changeState1 = new global::haxe.lang.Closure(((object) (this._model) ), "changeState", 701570689);
					this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{hideSlot, waitHidden, global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter_onContainerStateChanged_227__Fun(changeState1)), global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter_onContainerStateChanged_228__Fun(_gthis))})), null);
					break;
				}
				
				
				// Index 3 applies button visibility without animation, using the same rule as
				// initWithView.
				case 3: {
					if (( ! (this._model.get_isButtonDisplayAllowed()) )) {
						this._slotButton.hideButton();
					}
					else {
						this._slotButton.showButton();
					}
					break;
				}
				
				
				default:
				break;
			}
		}
		
		
		/// <summary>
		/// Changes are animated only when the container state index is 3. Under indices 0, 1 and 2
		/// a change is ignored here and is applied without animation the next time the state index
		/// becomes 3.
		/// </summary>
		public virtual   void onButtonDisplayingAllowedChanged(){
			SlotMachineContainerState _g = ((SlotMachineContainerState) (Runtime.getField(((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) ), "containerState", 894420240, true)) );
			switch (((int) (_g.index) )) {
				case 3: {
					if (this._model.get_isButtonDisplayAllowed()) {
						this._slotButton.showButtonWithAnimation();
					}
					else {
						this._slotButton.hideButtonWithAnimation();
					}
					break;
				}
				
				
				case 2:
				case 0:
				case 1: {
					break;
				}
				
				
				default:
				break;
			}
		}
		
		
		/// <summary>
		/// A show request from the view is ignored while the model disallows the button. For
		/// example, ShowOpenSlotButton arriving while display is disallowed leaves the button
		/// hidden.
		/// </summary>
		public virtual   void onViewEventShowOpenSlotButton(){
			if (this._model.get_isButtonDisplayAllowed()) {
				this._slotButton.showButtonWithAnimation();
			}
		}
		
		
		/// <summary>
		/// Hiding always happens, whatever the model allows.
		/// </summary>
		public virtual   void onViewEventHideOpenSlotButton(){
			this._slotButton.hideButtonWithAnimation();
		}
		
		
		/// <summary>
		/// Writes a field chosen by its hash. Every case returns, so the loop runs once, and
		/// unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			while (true) {
				switch (hash) {
					case 1063842658: {
						this._slotMachineResourceMonitor = ((global::lorvinor.gametable.slotMachine.resources.ISlotMachineResourceMonitor) (value) );
						return value;
					}
					
					
					case 1378451425: {
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
						return value;
					}
					
					
					case 1692668847: {
						this._slotButton = ((global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter) (value) );
						return value;
					}
					
					
					case 547732067: {
						this._sounds = ((global::heat.views.ext.slotMachine.slot.SoundsSlotView) (value) );
						return value;
					}
					
					
					case 785484951: {
						this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
						return value;
					}
					
					
					case 1963615947: {
						this._formatter = ((global::lorvinor.formatting.amount.IAmountFormatter) (value) );
						return value;
					}
					
					
					case 865954322: {
						this._totalWinModel = ((global::lorvinor.gametable.slotMachine.models.ITotalWinModel) (value) );
						return value;
					}
					
					
					case 138373866: {
						this._model = ((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (value) );
						return value;
					}
					
					
					case 1778852671: {
						this._onViewEventSlotHidden = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 1237743260: {
						this._onViewEventSlotShown = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 1049368947: {
						this._eventFilter = ((global::momo.system.ParamEventFilter) (value) );
						return value;
					}
					
					
					case 955200749: {
						this._buttonActionsPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						return value;
					}
					
					
					case 1612896918: {
						this._actionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						return value;
					}
					
					
					case 2146614610: {
						this._state = ((global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState) (value) );
						return value;
					}
					
					
					case 1313813093: {
						this.view = ((global::heat.views.lobby.games.SceneView) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// For method hashes, each call returns a new closure bound to this. Field hashes return
		/// the stored value, and the slotContainer hash evaluates get_slotContainer, which needs
		/// view to be set.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			while (true) {
				switch (hash) {
					case 521737042: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onViewEventHideOpenSlotButton", 521737042)) );
					}
					
					
					case 1865647309: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onViewEventShowOpenSlotButton", 1865647309)) );
					}
					
					
					case 31264829: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onButtonDisplayingAllowedChanged", 31264829)) );
					}
					
					
					case 1541670437: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onContainerStateChanged", 1541670437)) );
					}
					
					
					case 547471604: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onButtonStateChanged", 547471604)) );
					}
					
					
					case 415739025: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onViewParamEvent", 415739025)) );
					}
					
					
					case 846391198: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onCloseSlotButtonClicked", 846391198)) );
					}
					
					
					case 573395758: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onOpenSlotButtonClicked", 573395758)) );
					}
					
					
					case 1924266554: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onTotalWinAnimationProgressChanged", 1924266554)) );
					}
					
					
					case 446302559: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "initializeSound", 446302559)) );
					}
					
					
					case 271375461: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onResourceLoadFinished", 271375461)) );
					}
					
					
					case 1265656232: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "ensureSlotClosed", 1265656232)) );
					}
					
					
					case 144550015: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "Dispose", 144550015)) );
					}
					
					
					case 807316085: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getViewType", 807316085)) );
					}
					
					
					case 1169282747: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "initWithView", 1169282747)) );
					}
					
					
					case 1063842658: {
						return ((global::lorvinor.gametable.slotMachine.resources.ISlotMachineResourceMonitor) (this._slotMachineResourceMonitor) );
					}
					
					
					case 1378451425: {
						return ((global::lorvinor.presenters.PresenterFactory) (this._presenterFactory) );
					}
					
					
					case 1692668847: {
						return ((global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter) (this._slotButton) );
					}
					
					
					case 547732067: {
						return ((global::heat.views.ext.slotMachine.slot.SoundsSlotView) (this._sounds) );
					}
					
					
					case 785484951: {
						return ((global::britevex.shared.UIFactory) (this._uiFactory) );
					}
					
					
					case 1963615947: {
						return ((global::lorvinor.formatting.amount.IAmountFormatter) (this._formatter) );
					}
					
					
					case 865954322: {
						return ((global::lorvinor.gametable.slotMachine.models.ITotalWinModel) (this._totalWinModel) );
					}
					
					
					case 138373866: {
						return ((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (this._model) );
					}
					
					
					case 1778852671: {
						return ((global::momo.signals.SignalBase0) (this._onViewEventSlotHidden) );
					}
					
					
					case 1237743260: {
						return ((global::momo.signals.SignalBase0) (this._onViewEventSlotShown) );
					}
					
					
					case 1049368947: {
						return ((global::momo.system.ParamEventFilter) (this._eventFilter) );
					}
					
					
					case 955200749: {
						return ((global::lorvinor.utils.ActionPlayer) (this._buttonActionsPlayer) );
					}
					
					
					case 1612896918: {
						return ((global::lorvinor.utils.ActionPlayer) (this._actionPlayer) );
					}
					
					
					case 2146614610: {
						return ((global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState) (this._state) );
					}
					
					
					case 2082460346: {
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "get_slotContainer", 2082460346)) );
					}
					
					
					case 1974454115: {
						return ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.ContainerNode) (((object) (this.get_slotContainer()) )) )) );
					}
					
					
					case 1313813093: {
						return ((global::heat.views.lobby.games.SceneView) (this.view) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash. Void methods break out of the switch and return null at the end;
		/// getViewType and get_slotContainer return their results directly.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash) {
				case 521737042: {
					this.onViewEventHideOpenSlotButton();
					break;
				}
				
				
				case 1865647309: {
					this.onViewEventShowOpenSlotButton();
					break;
				}
				
				
				case 31264829: {
					this.onButtonDisplayingAllowedChanged();
					break;
				}
				
				
				case 1541670437: {
					this.onContainerStateChanged();
					break;
				}
				
				
				case 547471604: {
					this.onButtonStateChanged();
					break;
				}
				
				
				case 415739025: {
					// The first dynamic argument is converted to a string before dispatch.
					this.onViewParamEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 846391198: {
					this.onCloseSlotButtonClicked();
					break;
				}
				
				
				case 573395758: {
					this.onOpenSlotButtonClicked();
					break;
				}
				
				
				case 1924266554: {
					this.onTotalWinAnimationProgressChanged();
					break;
				}
				
				
				case 446302559: {
					this.initializeSound();
					break;
				}
				
				
				case 271375461: {
					this.onResourceLoadFinished();
					break;
				}
				
				
				case 1265656232: {
					this.ensureSlotClosed();
					break;
				}
				
				
				case 144550015: {
					this.Dispose();
					break;
				}
				
				
				case 807316085: {
					return this.getViewType();
				}
				
				
				case 1169282747: {
					// The argument is cast to SceneView, which selects the typed overload.
					this.initWithView(((global::heat.views.lobby.games.SceneView) (dynargs[0]) ));
					break;
				}
				
				
				case 2082460346: {
					return ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.ContainerNode) (((object) (this.get_slotContainer()) )) )) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			// Reached only by the cases that break.
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's field and property names, including slotContainer, before adding
		/// those of the base class.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_slotMachineResourceMonitor");
			baseArr.push("_presenterFactory");
			baseArr.push("_slotButton");
			baseArr.push("_sounds");
			baseArr.push("_uiFactory");
			baseArr.push("_formatter");
			baseArr.push("_totalWinModel");
			baseArr.push("_model");
			baseArr.push("_onViewEventSlotHidden");
			baseArr.push("_onViewEventSlotShown");
			baseArr.push("_eventFilter");
			baseArr.push("_buttonActionsPlayer");
			baseArr.push("_actionPlayer");
			baseArr.push("_state");
			baseArr.push("slotContainer");
			baseArr.push("view");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// A single logger shared by all instances, named after the class.
		/// </summary>
		public static Logger _log;
		
		static SlotMachineContainerPresenter(){
			global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter._log = global::xlog.LogManager.get_instance().getLogger("SlotMachineContainerPresenter", null);
		}
		
		
		/// <summary>
		/// Null until initWithView; every handler and Dispose dereference it.
		/// </summary>
		public SceneView view;
		
		/// <summary>
		/// Set to Closed at construction; the handlers here read the model's containerState
		/// instead.
		/// </summary>
		public SlotMachineContainerState _state;
		
		/// <summary>
		/// Queues container show and hide sequences. Null when the machine is disabled or after
		/// Dispose.
		/// </summary>
		public ActionPlayer _actionPlayer;
		
		/// <summary>
		/// Queues the collect animations chosen in onButtonStateChanged.
		/// </summary>
		public ActionPlayer _buttonActionsPlayer;
		
		/// <summary>
		/// Shared by slotMachine and slotBtn; routes their param events to onViewParamEvent.
		/// </summary>
		public ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Fired by the SlotShown view event and awaited by the show sequence.
		/// </summary>
		public SignalBase0 _onViewEventSlotShown;
		
		/// <summary>
		/// Fired by the SlotHidden view event and awaited by the hide sequence.
		/// </summary>
		public SignalBase0 _onViewEventSlotHidden;
		
		public ISlotMachineContainerModel _model;
		
		public ITotalWinModel _totalWinModel;
		
		public IAmountFormatter _formatter;
		
		public UIFactory _uiFactory;
		
		/// <summary>
		/// Null until assets are ready and initializeSound has run.
		/// </summary>
		public SoundsSlotView _sounds;
		
		/// <summary>
		/// Created in initWithView and disposed in Dispose.
		/// </summary>
		public SlotButtonPresenter _slotButton;
		
		public PresenterFactory _presenterFactory;
		
		public ISlotMachineResourceMonitor _slotMachineResourceMonitor;
		
	}
}


namespace lorvinor.gametable.slotMachine.views {
	/// <summary>
	/// Deferred final step of the show sequence; it holds the model's changeState closure.
	/// </summary>
	public class SlotMachineContainerPresenter_onContainerStateChanged_220__Fun : global::haxe.lang.Function {
		public     SlotMachineContainerPresenter_onContainerStateChanged_220__Fun(global::haxe.lang.Function f) : base(0, 0) {
			this.f = f;
		}
		
		
		public override   object __hx_invoke0_o(){
			// Calls the wrapped function with the single argument Opened and returns null.
			this.f.__hx_invoke1_o(((double) (0) ), global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState.Opened);
			return null;
		}
		
		
		public  global::haxe.lang.Function f;
		
	}
}


namespace lorvinor.gametable.slotMachine.views {
	/// <summary>
	/// Deferred step of the hide sequence; it holds the model's changeState closure.
	/// </summary>
	public class SlotMachineContainerPresenter_onContainerStateChanged_227__Fun : global::haxe.lang.Function {
		public     SlotMachineContainerPresenter_onContainerStateChanged_227__Fun(global::haxe.lang.Function f1) : base(0, 0) {
			this.f1 = f1;
		}
		
		
		public override   object __hx_invoke0_o(){
			// Calls the wrapped function with the single argument Closed, after the hidden signal
			// has been awaited.
			this.f1.__hx_invoke1_o(((double) (0) ), global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState.Closed);
			return null;
		}
		
		
		public  global::haxe.lang.Function f1;
		
	}
}


namespace lorvinor.gametable.slotMachine.views {
	/// <summary>
	/// Last step of the hide sequence; it runs after the Closed step.
	/// </summary>
	public class SlotMachineContainerPresenter_onContainerStateChanged_228__Fun : global::haxe.lang.Function {
		public     SlotMachineContainerPresenter_onContainerStateChanged_228__Fun(global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Sets Hidden to false and then Visible to false on the slot container, in that order.
		/// </summary>
		public override   object __hx_invoke0_o(){
			((global::Evtero.Components.GameComponent) (this._gthis.get_slotContainer()) ).Hidden = false;
			((global::Evtero.Components.GameComponent) (this._gthis.get_slotContainer()) ).Visible = false;
			return null;
		}
		
		
		public  global::lorvinor.gametable.slotMachine.views.SlotMachineContainerPresenter _gthis;
		
	}
}
