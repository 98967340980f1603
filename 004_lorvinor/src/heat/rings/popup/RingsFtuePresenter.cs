/*
 * Drives the first-time hints on the rings popup's more-info and next buttons by linking a
 * SceneRingsPopupView to a RingsFtueModel. initWithView attaches one shared event filter to both
 * buttons, creates an action player for each hint on the view's frame pulse, and subscribes to the
 * model's two state-changed signals. Each state change queues a sequence with three steps: start
 * the button's hint animation, wait until the view reports that the animation finished, then
 * notify the model on a zero-delay timer. onViewEvent turns the view's report into a signal
 * emission. The constructor must create those signals before initWithView runs. Dispose removes
 * the filter and the model subscriptions.
 */
namespace heat.rings.popup
{
    /// <summary>
    /// Instances come from either the model-taking constructor or the empty constructor; only the
    /// former initializes fields.
    /// </summary>
    public class RingsFtuePresenter : haxe.lang.HxObject, System.IDisposable, hxautofac.IInjectable, lorvinor.presenters.IPresenter<object>, haxe.lang.IHxObject, lorvinor.presenters.IPresenter, haxe.lang.IGenericObject
    {
        /// <summary>
        /// Skips __hx_ctor_heat_rings_popup_RingsFtuePresenter, so both signals and the model stay
        /// null and the counters stay zero until set some other way, such as through __hx_setField.
        /// </summary>
        public RingsFtuePresenter(haxe.lang.EmptyObject empty)
        {
        }


        public RingsFtuePresenter(heat.rings.ftue.RingsFtueModel ringsFtueModel)
        {
            // Field setup lives in a static method taking the instance, so the same steps can also
            // be applied to an instance made through the empty constructor.
            heat.rings.popup.RingsFtuePresenter.__hx_ctor_heat_rings_popup_RingsFtuePresenter(this, ringsFtueModel);
        }
        
        
        /// <summary>
        /// Creates the two signals that the wait steps in _onMoreInfoChanged and _onNavigateChanged
        /// depend on and that onViewEvent emits; without them those paths would dereference null.
        /// </summary>
        public static void __hx_ctor_heat_rings_popup_RingsFtuePresenter(heat.rings.popup.RingsFtuePresenter presenter, heat.rings.ftue.RingsFtueModel ringsFtueModel)
        {
            // Both counters start at zero; within this class they are read or written only through
            // the reflective accessors below.
            presenter._moreInfoShownTimesSmallAnimation = ((int) (0) );
            presenter._moreInfoShownTimes = ((int) (0) );
            presenter._navigateRightAnimationFinished = momo.signals._Signal0.Signal0_Impl_._new();
            presenter._moreInfoFtueAnimationFinished = momo.signals._Signal0.Signal0_Impl_._new();
            presenter._ringsFtueModel = ringsFtueModel;
        }
        
        
        /// <summary>
        /// Ignores the type argument and returns this presenter unchanged.
        /// </summary>
        public virtual object pf_presenters_IPresenter_cast<TView_c>()
        {
            return this;
        }
        
        /// <summary>
        /// Pure forwarders to the model; the presenter keeps no copy of visibility or click state.
        /// </summary>
        public virtual void setElementVisibility(heat.rings.ftue.RingsFtueElement element, bool visible)
        {
            this._ringsFtueModel.setElementVisibility(element, visible);
        }
        
        
        public virtual void elementClicked(heat.rings.ftue.RingsFtueElement element)
        {
            this._ringsFtueModel.elementClicked(element);
        }
        
        
        /// <summary>
        /// Untyped entry point. Casting to SceneRingsPopupView throws InvalidCastException for any
        /// other view type. A null view passes the cast but fails in the typed overload at its
        /// first button access.
        /// </summary>
        public virtual void initWithView(object view)
        {
            this.initWithView(((heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (view)));
        }
        
        
        public virtual void initWithView(heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView view)
        {
            this.view = view;
            // A single ParamEventFilter is shared by both buttons, so onViewEvent can tell them
            // apart only by the event string.
            this._eventFilter = new momo.system.ParamEventFilter();
            // The handler is registered as a Closure naming onViewEvent; Dispose removes it by
            // building a Closure with the same target, name and hash.
            this._eventFilter.onParamEvent.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onViewEvent", 1486625366))));
            ((Evtero.Scene.V3.ContainerNode) (this.view.btnMoreInfo)).EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter)));
            ((Evtero.Scene.V3.ContainerNode) (this.view.btnNext)).EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter)));
            // Both players run on the same view's FramePulse but are separate objects, so clearing
            // the more-info player does not touch the navigate player, and the reverse.
            heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView moreInfoView = ((heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.view) );
            this._moreInfoActionPlayer = new lorvinor.utils.ActionPlayer(moreInfoView.FramePulse);
            heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView navigateView = ((heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.view) );
            this._navigateActionPlayer = new lorvinor.utils.ActionPlayer(navigateView.FramePulse);
            // Model subscriptions come last, after both players exist, because the handlers push
            // onto and clear those players.
            this._ringsFtueModel.get_moreInfoFtueStateChanged().add(((haxe.lang.Function) (new haxe.lang.Closure(this, "_onMoreInfoChanged", 1026356979))));
            this._ringsFtueModel.get_navigateFtueStateChanged().add(((haxe.lang.Function) (new haxe.lang.Closure(this, "_onNavigateChanged", 1848735781))));
        }
        
        
        public virtual System.Type getViewType()
        {
            // Always throws a wrapped NotImplementedException; reflective calls through
            // __hx_invokeField reach this as well.
            throw haxe.lang.HaxeException.wrap(new momo.cs.errors.NotImplementedException(((string) (null) )));
        }
        
        
        public virtual void Dispose()
        {
            // The null check makes a second Dispose, or one called without a prior initWithView,
            // skip the button cleanup.
            if (this._eventFilter != default(momo.system.ParamEventFilter))
            {
                this._eventFilter.onParamEvent.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onViewEvent", 1486625366))));
                ((Evtero.Scene.V3.ContainerNode) (view.btnMoreInfo)).EventFilters.Remove(((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter)));
                ((Evtero.Scene.V3.ContainerNode) (view.btnNext)).EventFilters.Remove(((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter)));
                // Clearing the field lets the block above run at most once per initWithView.
                this._eventFilter = default(momo.system.ParamEventFilter);
            }
            
            // These unsubscriptions run on every call, whatever the filter check found, and they
            // dereference _ringsFtueModel, which is null for an instance made by the empty
            // constructor.
            this._ringsFtueModel.get_moreInfoFtueStateChanged().remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "_onMoreInfoChanged", 1026356979))));
            this._ringsFtueModel.get_navigateFtueStateChanged().remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "_onNavigateChanged", 1848735781))));
        }
        
        
        /// <summary>
        /// Index 0 queues the more-info hint at once, 1 queues it after a delay, and 2 cancels it
        /// and sets the plain button-up state; any other index does nothing. Cases 0 and 1 clear
        /// the player before pushing, so at most one sequence from this handler is pending at a
        /// time.
        /// </summary>
        public virtual void _onMoreInfoChanged(heat.rings.ftue.RingsFtueAnimationState state)
        {
            // self is handed to the finish callbacks, which reach the model through it.
            heat.rings.popup.RingsFtuePresenter self = default(heat.rings.popup.RingsFtuePresenter);
            self = this;
            int stateIndex = default(int);
            stateIndex = state.index;
            switch (stateIndex)
            {
                case 0:
                {
                    this._moreInfoActionPlayer.clear();
                    // Calls btnMoreInfo_UpFtue on the view, by name, when the sequence reaches
                    // this step.
                    Evtero.Actions.FuncAction upAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new haxe.lang.Closure(view, "btnMoreInfo_UpFtue", 2135496089))));
                    object waitParams = default(object);
                    // The wait step receives an anonymous object whose only field is the addOnce
                    // method of _moreInfoFtueAnimationFinished; that signal fires when onViewEvent
                    // receives btnMoreInfoFtueFinished.
                    waitParams = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new haxe.lang.Closure(_moreInfoFtueAnimationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{});
                    momo.ext.actions.WaitAction waitAction = new momo.ext.actions.WaitAction(waitParams);
                    // Placed after the wait step; it passes the finish notice to the model through
                    // a zero-delay timer.
                    Evtero.Actions.FuncAction finishAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new heat.rings.popup.RingsFtuePresenter__onMoreInfoChanged_94__Fun(((heat.rings.popup.RingsFtuePresenter) (self))))));
                    this._moreInfoActionPlayer.push(new momo.ext.actions.SingleFrameSequence(new Array<object>(new[]{((object) (upAction)), ((object) (waitAction)), ((object) (finishAction))})), null);
                    break;
                }
                
                
                case 1:
                {
                    // params[0] is read as a double and truncated toward zero for
                    // EmptyIntervalAction, so 250.9 becomes 250 and 0.4 becomes 0.
                    double delay = haxe.lang.Runtime.toDouble(state.@params[0]);
                    this._moreInfoActionPlayer.clear();
                    Evtero.Actions.Interval.EmptyIntervalAction delayAction = new Evtero.Actions.Interval.EmptyIntervalAction((int) (((double) (delay) )));
                    Evtero.Actions.FuncAction upAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new haxe.lang.Closure(view, "btnMoreInfo_UpFtue", 2135496089))));
                    object waitParams = default(object);
                    waitParams = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new haxe.lang.Closure(_moreInfoFtueAnimationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{});
                    momo.ext.actions.WaitAction waitAction = new momo.ext.actions.WaitAction(waitParams);
                    Evtero.Actions.FuncAction finishAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new heat.rings.popup.RingsFtuePresenter__onMoreInfoChanged_104__Fun(((heat.rings.popup.RingsFtuePresenter) (self))))));
                    // Same steps as state 0, with the delay step in front.
                    this._moreInfoActionPlayer.push(new momo.ext.actions.SingleFrameSequence(new Array<object>(new[]{((object) (delayAction)), ((object) (upAction)), ((object) (waitAction)), ((object) (finishAction))})), null);
                    break;
                }
                
                
                case 2:
                {
                    this._moreInfoActionPlayer.clear();
                    // Sets the button straight to its up state, with no wait and no model
                    // notification.
                    this.view.btnMoreInfo_Up();
                    break;
                }
                
                
            }
            
        }
        
        
        /// <summary>
        /// The state meanings match _onMoreInfoChanged, but cases 0 and 1 push without clearing, so
        /// a repeated state adds another sequence behind any still pending. Case 2 only clears and
        /// leaves the button as it is.
        /// </summary>
        public virtual void _onNavigateChanged(heat.rings.ftue.RingsFtueAnimationState state)
        {
            heat.rings.popup.RingsFtuePresenter self = default(heat.rings.popup.RingsFtuePresenter);
            self = this;
            int stateIndex = default(int);
            stateIndex = state.index;
            switch (stateIndex)
            {
                case 0:
                {
                    Evtero.Actions.FuncAction upAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new haxe.lang.Closure(view, "btnNext_UpFtue", 1699339081))));
                    object waitParams = default(object);
                    // Waits on _navigateRightAnimationFinished, which onViewEvent emits on
                    // btnNextFtueFinished.
                    waitParams = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new haxe.lang.Closure(_navigateRightAnimationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{});
                    momo.ext.actions.WaitAction waitAction = new momo.ext.actions.WaitAction(waitParams);
                    Evtero.Actions.FuncAction finishAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new heat.rings.popup.RingsFtuePresenter__onNavigateChanged_120__Fun(((heat.rings.popup.RingsFtuePresenter) (self))))));
                    this._navigateActionPlayer.push(new momo.ext.actions.SingleFrameSequence(new Array<object>(new[]{((object) (upAction)), ((object) (waitAction)), ((object) (finishAction))})), null);
                    break;
                }
                
                
                case 1:
                {
                    // The delay is truncated to an int the same way as in _onMoreInfoChanged; for
                    // example, 99.99 becomes 99.
                    double delay1 = haxe.lang.Runtime.toDouble(state.@params[0]);
                    Evtero.Actions.Interval.EmptyIntervalAction delayAction = new Evtero.Actions.Interval.EmptyIntervalAction((int) (((double) (delay1) )));
                    Evtero.Actions.FuncAction upAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new haxe.lang.Closure(view, "btnNext_UpFtue", 1699339081))));
                    object waitParams = default(object);
                    waitParams = new haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new haxe.lang.Closure(_navigateRightAnimationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{});
                    momo.ext.actions.WaitAction waitAction = new momo.ext.actions.WaitAction(waitParams);
                    Evtero.Actions.FuncAction finishAction = momo.ext.actions.FuncActionExt.funcAction(((haxe.lang.Function) (new heat.rings.popup.RingsFtuePresenter__onNavigateChanged_129__Fun(((heat.rings.popup.RingsFtuePresenter) (self))))));
                    this._navigateActionPlayer.push(new momo.ext.actions.SingleFrameSequence(new Array<object>(new[]{((object) (delayAction)), ((object) (upAction)), ((object) (waitAction)), ((object) (finishAction))})), null);
                    break;
                }
                
                
                case 2:
                {
                    // Drops any pending navigate sequences, including one whose wait has not yet
                    // seen its signal.
                    this._navigateActionPlayer.clear();
                    break;
                }
                
                
            }
            
        }
        
        
        /// <summary>
        /// Turns the two animation-finished events from the shared filter into signal emissions;
        /// any other event string, including null, is ignored.
        /// </summary>
        public virtual void onViewEvent(string @event)
        {
            if (@event == "btnMoreInfoFtueFinished")
            {
                this._moreInfoFtueAnimationFinished.emit();
            }
            else if (@event == "btnNextFtueFinished")
            {
                this._navigateRightAnimationFinished.emit();
            }
        }
        
        
        /// <summary>
        /// Reflective setter for numeric values. The hash selects one of the two int counters, and
        /// the cast truncates the double, so 3.7 stores 3; unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 1319903604:
                {
                    this._moreInfoShownTimesSmallAnimation = ((int) (value) );
                    return value;
                }
                
                
                case 1340511703:
                {
                    this._moreInfoShownTimes = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective setter for object values. Each case casts to the field's type, so a value of
        /// the wrong type throws InvalidCastException, while the int counters go through
        /// Runtime.toInt. The value passed in is returned as given.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 762557703:
                {
                    this._ringsFtueModel = ((heat.rings.ftue.RingsFtueModel) (value) );
                    return value;
                }
                
                
                case 551133799:
                {
                    this._navigateActionPlayer = ((lorvinor.utils.ActionPlayer) (value) );
                    return value;
                }
                
                
                case 2029631705:
                {
                    this._moreInfoActionPlayer = ((lorvinor.utils.ActionPlayer) (value) );
                    return value;
                }
                
                
                case 521162435:
                {
                    this._abTestProvider = ((lorvinor.data.providers.ABTestProvider) (value) );
                    return value;
                }
                
                
                case 1319903604:
                {
                    this._moreInfoShownTimesSmallAnimation = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 1340511703:
                {
                    this._moreInfoShownTimes = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 1770788298:
                {
                    this._navigateRightAnimationFinished = ((momo.signals.SignalBase0) (value) );
                    return value;
                }
                
                
                case 2038230070:
                {
                    this._moreInfoFtueAnimationFinished = ((momo.signals.SignalBase0) (value) );
                    return value;
                }
                
                
                case 1049368947:
                {
                    this._eventFilter = ((momo.system.ParamEventFilter) (value) );
                    return value;
                }
                
                
                case 1612896918:
                {
                    this._actionPlayer = ((lorvinor.utils.ActionPlayer) (value) );
                    return value;
                }
                
                
                case 1313813093:
                {
                    this.view = ((heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Method hashes return a new Closure bound to this instance on every call; field hashes
        /// return the stored value, with the int counters boxed.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1486625366:
                {
                    return new haxe.lang.Closure(this, "onViewEvent", 1486625366);
                }
                
                
                case 1848735781:
                {
                    return new haxe.lang.Closure(this, "_onNavigateChanged", 1848735781);
                }
                
                
                case 1026356979:
                {
                    return new haxe.lang.Closure(this, "_onMoreInfoChanged", 1026356979);
                }
                
                
                case 144550015:
                {
                    return new haxe.lang.Closure(this, "Dispose", 144550015);
                }
                
                
                case 807316085:
                {
                    return new haxe.lang.Closure(this, "getViewType", 807316085);
                }
                
                
                case 1169282747:
                {
                    return new haxe.lang.Closure(this, "initWithView", 1169282747);
                }
                
                
                case 1044807499:
                {
                    return new haxe.lang.Closure(this, "elementClicked", 1044807499);
                }
                
                
                case 1165791660:
                {
                    return new haxe.lang.Closure(this, "setElementVisibility", 1165791660);
                }
                
                
                case 762557703:
                {
                    return this._ringsFtueModel;
                }
                
                
                case 551133799:
                {
                    return this._navigateActionPlayer;
                }
                
                
                case 2029631705:
                {
                    return this._moreInfoActionPlayer;
                }
                
                
                case 521162435:
                {
                    return this._abTestProvider;
                }
                
                
                case 1319903604:
                {
                    return this._moreInfoShownTimesSmallAnimation;
                }
                
                
                case 1340511703:
                {
                    return this._moreInfoShownTimes;
                }
                
                
                case 1770788298:
                {
                    return this._navigateRightAnimationFinished;
                }
                
                
                case 2038230070:
                {
                    return this._moreInfoFtueAnimationFinished;
                }
                
                
                case 1049368947:
                {
                    return this._eventFilter;
                }
                
                
                case 1612896918:
                {
                    return this._actionPlayer;
                }
                
                
                case 1313813093:
                {
                    return this.view;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric reader for the two int counters, widened to double; any other hash is resolved
        /// by the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1319903604:
                {
                    return ((double) (this._moreInfoShownTimesSmallAnimation) );
                }
                
                
                case 1340511703:
                {
                    return ((double) (this._moreInfoShownTimes) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Dispatches a reflective call by hash, converting dynargs to each method's parameter
        /// types. Methods without a result break out and return null, while getViewType returns
        /// directly and therefore throws.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            switch (hash)
            {
                case 1486625366:
                {
                    this.onViewEvent(haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                case 1848735781:
                {
                    // The argument is cast directly, so anything other than a
                    // RingsFtueAnimationState throws InvalidCastException.
                    this._onNavigateChanged(((heat.rings.ftue.RingsFtueAnimationState) (dynargs[0]) ));
                    break;
                }
                
                
                case 1026356979:
                {
                    this._onMoreInfoChanged(((heat.rings.ftue.RingsFtueAnimationState) (dynargs[0]) ));
                    break;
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
                    this.initWithView(((heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (dynargs[0]) ));
                    break;
                }
                
                
                case 1044807499:
                {
                    this.elementClicked(((heat.rings.ftue.RingsFtueElement) (dynargs[0]) ));
                    break;
                }
                
                
                case 1165791660:
                {
                    // setElementVisibility takes two arguments; dynargs[1] is coerced to bool with
                    // Runtime.toBool.
                    this.setElementVisibility(((heat.rings.ftue.RingsFtueElement) (dynargs[0]) ), haxe.lang.Runtime.toBool(dynargs[1]));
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
        /// Lists only instance field names, not method names, and then appends the base class's
        /// list.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("_ringsFtueModel");
            baseArr.push("_navigateActionPlayer");
            baseArr.push("_moreInfoActionPlayer");
            baseArr.push("_abTestProvider");
            baseArr.push("_moreInfoShownTimesSmallAnimation");
            baseArr.push("_moreInfoShownTimes");
            baseArr.push("_navigateRightAnimationFinished");
            baseArr.push("_moreInfoFtueAnimationFinished");
            baseArr.push("_eventFilter");
            baseArr.push("_actionPlayer");
            baseArr.push("view");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Assigned in initWithView and read by Dispose and by both state handlers.
        /// </summary>
        public heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView view;
        
        public lorvinor.utils.ActionPlayer _actionPlayer;
        
        /// <summary>
        /// Null before initWithView and again after Dispose; its null check guards the button
        /// cleanup in Dispose.
        /// </summary>
        public momo.system.ParamEventFilter _eventFilter;

        /// <summary>
        /// Emitted by onViewEvent on btnMoreInfoFtueFinished and waited on by the more-info
        /// sequences.
        /// </summary>
        public momo.signals.SignalBase0 _moreInfoFtueAnimationFinished;

        /// <summary>
        /// Navigate counterpart of the signal above, emitted on btnNextFtueFinished.
        /// </summary>
        public momo.signals.SignalBase0 _navigateRightAnimationFinished;
        
        public int _moreInfoShownTimes;
        
        public int _moreInfoShownTimesSmallAnimation;
        
        public lorvinor.data.providers.ABTestProvider _abTestProvider;
        
        /// <summary>
        /// Holds the pending more-info hint sequence; it is cleared at the start of every handled
        /// state.
        /// </summary>
        public lorvinor.utils.ActionPlayer _moreInfoActionPlayer;
        
        /// <summary>
        /// Holds navigate hint sequences; it is cleared only on state index 2.
        /// </summary>
        public lorvinor.utils.ActionPlayer _navigateActionPlayer;
        
        /// <summary>
        /// Set in the constructor; every model call goes through it, including the timer callbacks
        /// below.
        /// </summary>
        public heat.rings.ftue.RingsFtueModel _ringsFtueModel;
    }
    
    
    /// <summary>
    /// Finish step for state 0 of the more-info hint. It schedules the model's
    /// moreInfoFtueAnimationFinished through haxe.Timer.delay with 0, so the model call is made
    /// from the timer rather than from within the sequence step.
    /// </summary>
    public class RingsFtuePresenter__onMoreInfoChanged_94__Fun : haxe.lang.Function
    {
        public RingsFtuePresenter__onMoreInfoChanged_94__Fun(heat.rings.popup.RingsFtuePresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public heat.rings.popup.RingsFtuePresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            haxe.Timer.delay(new haxe.lang.Closure(((heat.rings.ftue.RingsFtueModel) (this._gthis._ringsFtueModel) ), "moreInfoFtueAnimationFinished", 1952623093), 0);
            return default(object);
        }
        
    }
    
    
    /// <summary>
    /// Identical finish step for the delayed state 1 sequence.
    /// </summary>
    public class RingsFtuePresenter__onMoreInfoChanged_104__Fun : haxe.lang.Function
    {
        public RingsFtuePresenter__onMoreInfoChanged_104__Fun(heat.rings.popup.RingsFtuePresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public heat.rings.popup.RingsFtuePresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            haxe.Timer.delay(new haxe.lang.Closure(((heat.rings.ftue.RingsFtueModel) (this._gthis._ringsFtueModel) ), "moreInfoFtueAnimationFinished", 1952623093), 0);
            return default(object);
        }
        
    }
    
    
    /// <summary>
    /// Finish step for the navigate hint; it schedules navigateNextRingButtonFtueAnimationFinished
    /// on a zero-delay timer.
    /// </summary>
    public class RingsFtuePresenter__onNavigateChanged_120__Fun : haxe.lang.Function
    {
        public RingsFtuePresenter__onNavigateChanged_120__Fun(heat.rings.popup.RingsFtuePresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public heat.rings.popup.RingsFtuePresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            haxe.Timer.delay(new haxe.lang.Closure(((heat.rings.ftue.RingsFtueModel) (this._gthis._ringsFtueModel) ), "navigateNextRingButtonFtueAnimationFinished", 140723218), 0);
            return default(object);
        }
        
    }
    
    
    /// <summary>
    /// Same finish step for the delayed navigate sequence.
    /// </summary>
    public class RingsFtuePresenter__onNavigateChanged_129__Fun : haxe.lang.Function
    {
        public RingsFtuePresenter__onNavigateChanged_129__Fun(heat.rings.popup.RingsFtuePresenter _gthis) : 
                base(0, 0)
        {
            this._gthis = _gthis;
        }
        
        
        public heat.rings.popup.RingsFtuePresenter _gthis;
        
        public override object __hx_invoke0_o()
        {
            // The model is read from _gthis when this step runs, not when the callback object was
            // built.
            haxe.Timer.delay(new haxe.lang.Closure(((heat.rings.ftue.RingsFtueModel) (this._gthis._ringsFtueModel) ), "navigateNextRingButtonFtueAnimationFinished", 140723218), 0);
            return default(object);
        }
        
    }
}
