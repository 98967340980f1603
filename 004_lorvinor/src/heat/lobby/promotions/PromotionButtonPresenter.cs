/*
 * Drives one promotion button: it loads the promotion image from a URL into the view's icon
 * placeholder, forwards button clicks to the model, and builds the actions that show, cycle and
 * hide the button. initWithView has to run first, since Dispose and the show and hide steps all
 * reach through view. initializeAction has to finish before the show actions are useful, because
 * it sets _model and _imageLoadingSuccess. The actions share state through the _visible and
 * _imageLoadingSuccess flags and through signals: _imageLoadingCompleted ends the initialize wait,
 * and _shown, raised from the view's "shown" parameter event, ends the showButton wait. The step
 * bodies live in the PromotionButtonPresenter_*__Fun classes, and each holds a reference back to
 * this presenter.
 */
namespace heat.lobby.promotions {
	public class PromotionButtonPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IHxObject, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject {
		/// <summary>
		/// HIDE_ANIMATION_DURATION is read each time a hide sequence is built, so a value assigned
		/// after this static constructor applies to later hides.
		/// </summary>
		static PromotionButtonPresenter() {
			unchecked {
				global::heat.lobby.promotions.PromotionButtonPresenter.HIDE_ANIMATION_DURATION = 525;
			}
		}
		/// <summary>
		/// Every field stays at its default here. The signals, image object and event filter are
		/// only created by __hx_ctor_heat_lobby_promotions_PromotionButtonPresenter, so an instance
		/// made this way has none of them until that routine runs on it.
		/// </summary>
		public PromotionButtonPresenter(global::haxe.lang.EmptyObject empty) {
		}
		public PromotionButtonPresenter(global::sydenor.common.network.WebImageLoader webImageLoader, global::Evtero.Game game, global::lorvinor.sound.SoundController soundController, global::heat.lobby.promotions.IPromotionsLogger promotionsLogger) {
			unchecked {
				global::heat.lobby.promotions.PromotionButtonPresenter.__hx_ctor_heat_lobby_promotions_PromotionButtonPresenter(this, webImageLoader, game, soundController, promotionsLogger);
			}
		}
		/// <summary>
		/// Creates the three signals and both flags first, then the image object, sound presenter
		/// and event filter. The filter is subscribed last to onParamEvent, which emits _shown and
		/// _hidden, so those signals already exist when it is wired.
		/// </summary>
		public static void __hx_ctor_heat_lobby_promotions_PromotionButtonPresenter(global::heat.lobby.promotions.PromotionButtonPresenter __temp_me415, global::sydenor.common.network.WebImageLoader webImageLoader, global::Evtero.Game game, global::lorvinor.sound.SoundController soundController, global::heat.lobby.promotions.IPromotionsLogger promotionsLogger) {
			unchecked {
				__temp_me415._shown = global::momo.signals._Signal0.Signal0_Impl_._new();
				__temp_me415._hidden = global::momo.signals._Signal0.Signal0_Impl_._new();
				__temp_me415._imageLoadingCompleted = global::momo.signals._Signal0.Signal0_Impl_._new();
				__temp_me415._imageLoadingSuccess = false;
				__temp_me415._visible = false;
				// The image object gets null as its IWebImageCache. initWithView later puts it
				// under the view's iconPlaceholder, and the initialize step sets its URL.
				__temp_me415._promotionButtonImage = new global::sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, default(global::sydenor.common.ui.controls.IWebImageCache));
				__temp_me415._genericSound = soundController.getGenericSound("LOBBY");
				__temp_me415._promotionsLogger = promotionsLogger;
				// The filter's onParamEvent signal is routed to this presenter's onParamEvent. The
				// filter itself is attached to the promotion button in initWithView and detached
				// in Dispose.
				global::momo.system.ParamEventFilter __temp_eventFilter_inst1094 = new global::momo.system.ParamEventFilter();
				__temp_me415._eventFilter = __temp_eventFilter_inst1094;
				global::momo.system.ParamEventFilter __temp_eventFilter_inst1095 = __temp_me415._eventFilter;
				__temp_eventFilter_inst1095.onParamEvent.add(((global::haxe.lang.Function) (new global::haxe.lang.Closure(__temp_me415, "onParamEvent", 1044527692)) ));
			}
		}
		/// <summary>
		/// Delay handed to the DelayedFuncAction that sits between the first and last hide steps.
		/// </summary>
		public static int HIDE_ANIMATION_DURATION;
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;
		public global::sydenor.common.ui.controls.WebImageSceneObject _promotionButtonImage;
		/// <summary>
		/// Null until the initialize step of initializeAction runs. buttonClickEventHandler and the
		/// log lines of the show and hide steps read it.
		/// </summary>
		public global::heat.lobby.promotions.PromotionButtonModel _model;
		public global::heat.lobby.promotions.IPromotionsLogger _promotionsLogger;
		/// <summary>
		/// Set true by the first showButton step and false by the first hide step. While it is
		/// false, hideAction yields an EmptyAction, so hiding a hidden button does nothing.
		/// </summary>
		public bool _visible;
		/// <summary>
		/// Holds the last result given to loadedImageEventHandler. While it is false, showAction
		/// and showCycleAction yield an EmptyAction, so a failed load never shows the button.
		/// </summary>
		public bool _imageLoadingSuccess;
		/// <summary>
		/// Emitted after every image load result, success or failure; the WaitAction in
		/// initializeAction finishes on it.
		/// </summary>
		public global::momo.signals.SignalBase0 _imageLoadingCompleted;
		public global::momo.system.ParamEventFilter _eventFilter;
		public global::momo.signals.SignalBase0 _hidden;
		/// <summary>
		/// Emitted when the filter reports "shown"; the WaitAction in showButton holds the show
		/// sequence until then.
		/// </summary>
		public global::momo.signals.SignalBase0 _shown;
		public global::heat.views.ext.promotionButton.PromotionButtonView view;
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			unchecked {
				return this;
			}
		}
		
		/// <summary>
		/// Casts and forwards to the typed overload. A view of any other type throws
		/// InvalidCastException here, which is why getViewType has to report the same type.
		/// </summary>
		public virtual void initWithView(object view) {
			unchecked {
				this.initWithView(((global::heat.views.ext.promotionButton.PromotionButtonView) (view) ));
			}
		}
		
		/// <summary>
		/// Wires the view: button sounds on the whole view, the image inside iconPlaceholder, and
		/// the click handler and event filter on promotionBtn. Dispose undoes each of these and
		/// expects view to be set.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.promotionButton.PromotionButtonView view) {
			unchecked {
				this.view = view;
				this._genericSound.initButtonsSound(((global::Evtero.Scene.V3.ContainerNode) (view) ), null);
				view.iconPlaceholder.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._promotionButtonImage) ));
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_method_instance_assign_1096 = view.promotionBtn;
				{
					{
					}
					
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_InPlaceManipulation1097 = __temp_method_instance_assign_1096;
					{
						{
						}
						
						// Clicked is a .NET event taking System.Action, so the Closure over
						// buttonClickEventHandler is converted with ToDelegate. After this, the
						// event filter is added to the button's EventFilters so that its parameter
						// events reach onParamEvent.
						global::haxe.lang.Function __temp_arg_instance_event_lhs1098 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "buttonClickEventHandler", 1109969126)) );
						global::System.Delegate __temp_Delegate_to_Function_instance1099 = global::haxe.lang.FunctionExtensions.ToDelegate<global::System.Action>(__temp_arg_instance_event_lhs1098);
						__temp_InPlaceManipulation1097.Clicked += ((global::System.Action) (__temp_Delegate_to_Function_instance1099) );
					}
					
				}
				
				((global::Evtero.Scene.V3.ContainerNode) (view.promotionBtn) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			}
		}
		
		public virtual global::System.Type getViewType() {
			unchecked {
				return typeof(global::heat.views.ext.promotionButton.PromotionButtonView);
			}
		}
		
		/// <summary>
		/// Undoes the wiring of initWithView and removes the pending image handler. It dereferences
		/// this.view first, so calling it before initWithView throws NullReferenceException.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_local____temp_InPlaceManipulation1109_1108 = this.view.promotionBtn;
				{
					{
					}
					
					global::Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_InPlaceManipulation1109 = __temp_local____temp_InPlaceManipulation1109_1108;
					{
						{
						}
						
						// A new Closure and delegate for the same method are built for the
						// removal; -= detaches the handler only if this delegate compares equal to
						// the one added in initWithView.
						global::haxe.lang.Function __temp_arg_instance_event_lhs1110 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "buttonClickEventHandler", 1109969126)) );
						global::System.Delegate __temp_Delegate_to_Function_instance1111 = global::haxe.lang.FunctionExtensions.ToDelegate<global::System.Action>(__temp_arg_instance_event_lhs1110);
						__temp_InPlaceManipulation1109.Clicked -= ((global::System.Action) (__temp_Delegate_to_Function_instance1111) );
					}
					
				}
				
				// Covers the case where the image has not yet reported a result, so the addOnce
				// handler registered by the initialize step is still attached.
				this._promotionButtonImage.loaded.remove(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "loadedImageEventHandler", 1126060294)) ));
				// After the sounds are removed, the event filter is taken off promotionBtn,
				// mirroring the Add in initWithView.
				this._genericSound.disposeButtonsSound(((global::Evtero.Scene.V3.ContainerNode) (this.view) ));
				((global::Evtero.Scene.V3.ContainerNode) (this.view.promotionBtn) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			}
		}
		
		/// <summary>
		/// The function object is only constructed here; its _visible check runs when the
		/// LazyAction invokes it, not when hideAction is called. A visible button gets the hide
		/// step, a delay of HIDE_ANIMATION_DURATION and a log step; a hidden one gets an
		/// EmptyAction.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction hideAction() {
			unchecked {
				return ((global::Evtero.Actions.AbstractAction) (((global::momo.ext.actions.LazyAction) (new global::momo.ext.actions.LazyAction(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_hideAction_78__Fun(this)) ))) )) );
			}
		}
		
		/// <summary>
		/// Runs two actions in a Parallel: a WaitAction that finishes on _imageLoadingCompleted,
		/// and a FuncAction that stores the model, registers loadedImageEventHandler on the image's
		/// loaded signal and sets the URL. The whole action ends only after the image reports a
		/// result. Because the handler sets _imageLoadingSuccess before emitting, that flag is
		/// current when the wait ends.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction initializeAction(global::heat.lobby.promotions.PromotionButtonModel model) {
			unchecked {
				object handler = default(object);
				// The WaitAction receives an object whose single member, addOnce, is bound to the
				// addOnce of _imageLoadingCompleted, in place of the signal itself.
				handler = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._imageLoadingCompleted, "addOnce", 99598402)) )}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction waiter = new global::momo.ext.actions.WaitAction(handler);
				global::Evtero.Actions.FuncAction assets_loaded_init = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_initializeAction_101__Fun(model, this)) ), default(global::haxe.lang.Null<bool>));
				global::Array<object> __temp_arrayliteral1617 = new global::Array<object>(new object[]{waiter, assets_loaded_init});
				global::Evtero.Actions.Parallel __temp_stmt1618 = default(global::Evtero.Actions.Parallel);
				// Copies the Array<object> literal into the AbstractAction[] that Parallel takes.
				// Here index 0 gets the waiter and index 1 the initialize FuncAction; a non-action
				// entry would make the cast throw.
				global::Evtero.Actions.AbstractAction[] __temp_arrayCreate1619 = new global::Evtero.Actions.AbstractAction[__temp_arrayliteral1617.length];
				{
					int _g = 0;
					int _g1 = __temp_arrayliteral1617.length;
					while (( _g < _g1 )) {
						int i = _g++;
						__temp_arrayCreate1619[i] = ((global::Evtero.Actions.AbstractAction) (__temp_arrayliteral1617[i]) );
					}
					
				}
				
				__temp_stmt1618 = new global::Evtero.Actions.Parallel(__temp_arrayCreate1619);
				return ((global::Evtero.Actions.AbstractAction) (__temp_stmt1618) );
			}
		}
		
		/// <summary>
		/// The decision is deferred to the LazyAction's function, which yields an EmptyAction after
		/// a failed load and showButton's sequence otherwise.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showAction() {
			unchecked {
				return ((global::Evtero.Actions.AbstractAction) (((global::momo.ext.actions.LazyAction) (new global::momo.ext.actions.LazyAction(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_showAction_111__Fun(this)) ))) )) );
			}
		}
		
		/// <summary>
		/// Like showAction, but after a successful load it also calls the view's promotion_Cycle
		/// once the showButton sequence has finished.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showCycleAction() {
			unchecked {
				return ((global::Evtero.Actions.AbstractAction) (((global::momo.ext.actions.LazyAction) (new global::momo.ext.actions.LazyAction(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_showCycleAction_120__Fun(this)) ))) )) );
			}
		}
		
		/// <summary>
		/// A SingleFrameSequence of three steps: mark the button visible, log and call
		/// promotion_Show; wait for one _shown emission; then log. It does not finish until the
		/// view's filter reports "shown" and onParamEvent emits _shown.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showButton() {
			unchecked {
				global::Evtero.Actions.FuncAction show = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_showButton_133__Fun(this)) ), default(global::haxe.lang.Null<bool>));
				object handler = default(object);
				handler = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._shown, "addOnce", 99598402)) )}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction waiter = new global::momo.ext.actions.WaitAction(handler);
				global::Evtero.Actions.FuncAction after_shown = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::heat.lobby.promotions.PromotionButtonPresenter_showButton_139__Fun(this)) ), default(global::haxe.lang.Null<bool>));
				return ((global::Evtero.Actions.AbstractAction) (((global::momo.ext.actions.AbstractActionBase) (new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{show, waiter, after_shown}))) )) );
			}
		}
		
		/// <summary>
		/// The result is stored before emitting, so the initialize wait ends with
		/// _imageLoadingSuccess already current. For example, a failed load passes false, and a
		/// later showAction then yields an EmptyAction.
		/// </summary>
		public virtual void loadedImageEventHandler(bool loadResult) {
			unchecked {
				this._imageLoadingSuccess = loadResult;
				this._imageLoadingCompleted.emit();
			}
		}
		
		/// <summary>
		/// _model is set by the initialize step, so a click before initializeAction has run
		/// dereferences null.
		/// </summary>
		public virtual void buttonClickEventHandler() {
			unchecked {
				this._model.click();
			}
		}
		
		/// <summary>
		/// "hided" emits _hidden and "shown" emits _shown; any other name, null included, is
		/// ignored.
		/// </summary>
		public virtual void onParamEvent(string eventName) {
			unchecked {
				if (( eventName == "hided" )) {
					this._hidden.emit();
				}
				else if (( eventName == "shown" )) {
					this._shown.emit();
				}
				
			}
		}
		
		public virtual void logD(string message) {
			unchecked {
				this._promotionsLogger.logDebug(message);
			}
		}
		
		/// <summary>
		/// Reflective writes switch on the hash argument. A matching case casts the value, or
		/// converts it with Runtime.toBool for the two flags, stores it and returns the value as
		/// given; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1313813093:
					{
						this.view = ((global::heat.views.ext.promotionButton.PromotionButtonView) (value) );
						return value;
					}
					
					case 2014236690:
					{
						this._shown = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					case 990712073:
					{
						this._hidden = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					case 1049368947:
					{
						this._eventFilter = ((global::momo.system.ParamEventFilter) (value) );
						return value;
					}
					
					case 804011563:
					{
						this._imageLoadingCompleted = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					case 1171479139:
					{
						this._imageLoadingSuccess = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 1557975539:
					{
						this._visible = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 1082533375:
					{
						this._promotionsLogger = ((global::heat.lobby.promotions.IPromotionsLogger) (value) );
						return value;
					}
					
					case 138373866:
					{
						this._model = ((global::heat.lobby.promotions.PromotionButtonModel) (value) );
						return value;
					}
					
					case 1553365125:
					{
						this._promotionButtonImage = ((global::sydenor.common.ui.controls.WebImageSceneObject) (value) );
						return value;
					}
					
					case 931473943:
					{
						this._genericSound = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Method hashes return a new Closure bound to this presenter, using the same numbers that
		/// the Closures elsewhere in this class carry. Field hashes return the field value, and
		/// anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1203216192:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "logD", 1203216192)) );
					}
					
					case 1044527692:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onParamEvent", 1044527692)) );
					}
					
					case 1109969126:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "buttonClickEventHandler", 1109969126)) );
					}
					
					case 1126060294:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "loadedImageEventHandler", 1126060294)) );
					}
					
					case 1129645775:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "showButton", 1129645775)) );
					}
					
					case 1455687423:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "showCycleAction", 1455687423)) );
					}
					
					case 2142953619:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "showAction", 2142953619)) );
					}
					
					case 273005862:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initializeAction", 273005862)) );
					}
					
					case 768336408:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "hideAction", 768336408)) );
					}
					
					case 144550015:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Dispose", 144550015)) );
					}
					
					case 807316085:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getViewType", 807316085)) );
					}
					
					case 1169282747:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initWithView", 1169282747)) );
					}
					
					case 1313813093:
					{
						return this.view;
					}
					
					case 2014236690:
					{
						return this._shown;
					}
					
					case 990712073:
					{
						return this._hidden;
					}
					
					case 1049368947:
					{
						return this._eventFilter;
					}
					
					case 804011563:
					{
						return this._imageLoadingCompleted;
					}
					
					case 1171479139:
					{
						return this._imageLoadingSuccess;
					}
					
					case 1557975539:
					{
						return this._visible;
					}
					
					case 1082533375:
					{
						return this._promotionsLogger;
					}
					
					case 138373866:
					{
						return this._model;
					}
					
					case 1553365125:
					{
						return this._promotionButtonImage;
					}
					
					case 931473943:
					{
						return this._genericSound;
					}
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Arguments come from dynargs and are converted with Runtime.toString, Runtime.toBool or a
		/// cast. Void methods break out of the switch, so the call returns null, while the action
		/// builders return their action directly.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1203216192:
					{
						this.logD(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					case 1044527692:
					{
						this.onParamEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					case 1109969126:
					{
						this.buttonClickEventHandler();
						break;
					}
					
					case 1126060294:
					{
						this.loadedImageEventHandler(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					case 1129645775:
					{
						return this.showButton();
					}
					
					case 1455687423:
					{
						return this.showCycleAction();
					}
					
					case 2142953619:
					{
						return this.showAction();
					}
					
					case 273005862:
					{
						return this.initializeAction(((global::heat.lobby.promotions.PromotionButtonModel) (dynargs[0]) ));
					}
					
					case 768336408:
					{
						return this.hideAction();
					}
					
					case 144550015:
					{
						this.Dispose();
						break;
					}
					
					case 807316085:
					{
						return this.getViewType();
					}
					
					case 1169282747:
					{
						this.initWithView(((global::heat.views.ext.promotionButton.PromotionButtonView) (dynargs[0]) ));
						break;
					}
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		/// <summary>
		/// Pushes the eleven instance field names of this class before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("view");
				baseArr.push("_shown");
				baseArr.push("_hidden");
				baseArr.push("_eventFilter");
				baseArr.push("_imageLoadingCompleted");
				baseArr.push("_imageLoadingSuccess");
				baseArr.push("_visible");
				baseArr.push("_promotionsLogger");
				baseArr.push("_model");
				baseArr.push("_promotionButtonImage");
				baseArr.push("_genericSound");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
