/*
 * Base of the social center tab presenters. The constructor only stores the sound controller and
 * creates the viewReady and viewClosed signals; nothing else works until initWithView receives the
 * root view. initWithView stores the view, attaches a ParamEventFilter to the node from
 * getEventFilterTarget with listeners for the ready and closed event names, and then sets up the
 * popup button sounds. The virtual hooks to override are the event names, the filter target, the
 * ignored buttons and the view type. Dispose undoes the filter and the sounds on the target and
 * view.
 */
using haxe.lang;
using momo.signals;
using Evtero.Scene.V3;
using sydenor.common.ui;
using System;

namespace heat.socialcenter.popup.presenters
{
    /// <summary>
    /// Non-generic face of the presenter, so it can be held and cast without knowing TView.
    /// </summary>
    [GenericInterface(typeof(BaseSocialCenterTabPresenter<object>))]
    public interface BaseSocialCenterTabPresenter : IHxObject, IGenericObject
    {
        object heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter_cast<TView_c>();

        object pf_presenters_IPresenter_cast<TView_c>();

        void initWithView(UIControl rootView);

        void initGenericSounds();

        Array<object> getSoundsIgnoredButtons();

        string getViewReadyEventName();

        string getPopupClosedEventName();

        ContainerNode getEventFilterTarget();

        System.Type getViewType();

        void closeView();

        void showStaticState();

        void Dispose();

        void onViewReady();

        void onPopupClosed();

        SignalBase0 get_viewReady();

        SignalBase0 get_viewClosed();
    }
}

namespace heat.socialcenter.popup.presenters
{
    /// <summary>
    /// A tab of the social center popup: binds its view (typedView is the same view as TView),
    /// filters the events of getEventFilterTarget, turns the view's ready and closed events into
    /// viewReady and viewClosed, and plays the popup's button sounds on its buttons.
    /// </summary>
    public class BaseSocialCenterTabPresenter<TView> : haxe.lang.HxObject, global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter, global::heat.socialcenter.popup.ISocialTabPresenter
    {
        /// <summary>
        /// Builds a bare presenter: the initializer does not run, so the sound controller and both
        /// signals stay null.
        /// </summary>
        public BaseSocialCenterTabPresenter(haxe.lang.EmptyObject empty)
        {
        }

        /// <summary>
        /// Hands over to the static initializer, which holds the real setup.
        /// </summary>
        public BaseSocialCenterTabPresenter(global::lorvinor.sound.SoundController soundController)
        {
            global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<TView>(this, soundController);
        }

        /// <summary>
        /// The setup lives in a static method that takes the instance: it stores the controller and
        /// makes both signals empty. A null controller is stored as it is and only fails once
        /// initGenericSounds or Dispose reaches it.
        /// </summary>
        public static void __hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<TView_c>(global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<TView_c> __hx_this, global::lorvinor.sound.SoundController soundController)
        {
            __hx_this._soundController = soundController;
            __hx_this.viewReady = global::momo.signals._Signal0.Signal0_Impl_._new();
            __hx_this.viewClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
        }

        /// <summary>
        /// Casts through the instance's own cast method; a null presenter gives null.
        /// </summary>
        public static object __hx_cast<TView_c_c>(global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter me)
        {
            return ( (me != null) ? (me.heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter_cast<TView_c_c>()) : default(object) );
        }

        /// <summary>
        /// The tab presenters are made with TView object; the one instance stands for every view type.
        /// </summary>
        public virtual object heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter_cast<TView_c>()
        {
            return this;
        }

        /// <summary>
        /// The IPresenter cast likewise returns this instance unchanged.
        /// </summary>
        public virtual object pf_presenters_IPresenter_cast<TView_c>()
        {
            return this;
        }

        /// <summary>
        /// Root view given to initWithView, and null until then; the button sounds use it, and so
        /// does the event filter by default.
        /// </summary>
        public global::sydenor.common.ui.UIControl view;

        /// <summary>
        /// The same root view cast to TView, used for the by-name popup calls.
        /// </summary>
        public TView typedView;

        public global::lorvinor.sound.SoundController _soundController;

        /// <summary>
        /// A new filter is made on each initWithView; Dispose detaches it from the target and
        /// clears its listeners.
        /// </summary>
        public global::momo.system.ParamEventFilter _paramEventFilter;

        /// <summary>
        /// viewReady and viewClosed are created in the constructor and kept for the presenter's
        /// whole life.
        /// </summary>
        public global::momo.signals.SignalBase0 viewReady;

        public global::momo.signals.SignalBase0 viewClosed;

        public virtual global::momo.signals.SignalBase0 get_viewReady()
        {
            return this.viewReady;
        }

        public virtual global::momo.signals.SignalBase0 get_viewClosed()
        {
            return this.viewClosed;
        }

        /// <summary>
        /// Untyped entry used through the generic presenter interface; null passes the cast, but
        /// anything that is not a UIControl throws an InvalidCastException here.
        /// </summary>
        public virtual void initWithView(object view)
        {
            this.initWithView(((global::sydenor.common.ui.UIControl) (view) ));
        }

        public virtual void initWithView(global::sydenor.common.ui.UIControl rootView)
        {
            this.view = rootView;
            // The cast through object throws InvalidCastException when rootView is not a TView;
            // with TView as object it always passes.
            this.typedView = ((TView) (((object) (rootView) )) );
            this._paramEventFilter = new global::momo.system.ParamEventFilter();
            string readyEvent = this.getViewReadyEventName();
            // If the name is null, no listener is added, and nothing in this class will call
            // onViewReady.
            if (readyEvent != null)
            {
                this._paramEventFilter.addOnceEventListener(readyEvent, new global::haxe.lang.Closure(this, "onViewReady", 1234301599));
            }
            string closedEvent = this.getPopupClosedEventName();
            // The same rule applies to the closed event and onPopupClosed.
            if (closedEvent != null)
            {
                this._paramEventFilter.addOnceEventListener(closedEvent, new global::haxe.lang.Closure(this, "onPopupClosed", 108604953));
            }
            // getEventFilterTarget defaults to view, so view must be stored first. The listeners
            // are registered before the filter is attached, so they are in place for the first
            // event it receives.
            this.getEventFilterTarget().EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) ));
            // Sounds go last, because initGenericSounds reads view and the ignored-buttons hook.
            this.initGenericSounds();
        }

        public virtual void initGenericSounds()
        {
            // Uses the controller's generic sound named POPUP, passing the view and the buttons to
            // ignore; a null _soundController throws here.
            this._soundController.getGenericSound("POPUP").initButtonsSound(this.view, this.getSoundsIgnoredButtons());
        }

        /// <summary>
        /// By default no buttons are ignored, and a new array is returned on each call.
        /// </summary>
        public virtual global::Array<object> getSoundsIgnoredButtons()
        {
            return new global::Array<object>();
        }

        /// <summary>
        /// A tab that listens to its own start event returns null here and emits viewReady itself.
        /// </summary>
        public virtual string getViewReadyEventName()
        {
            return "popupShown";
        }

        /// <summary>
        /// Override this to return null to skip the closed listener.
        /// </summary>
        public virtual string getPopupClosedEventName()
        {
            return "popupClosed";
        }

        /// <summary>
        /// Node that receives the event filter; by default it is the root view. It must return the
        /// same node at Dispose as at initWithView, because Dispose removes the filter from
        /// whatever it returns at that time.
        /// </summary>
        public virtual global::Evtero.Scene.V3.ContainerNode getEventFilterTarget()
        {
            return this.view;
        }

        /// <summary>
        /// Each subclass must override this; the base version throws a HaxeException.
        /// </summary>
        public virtual global::System.Type getViewType()
        {
            throw global::haxe.lang.HaxeException.wrap("Abstract method BaseSocialCenterTabPresenter.getViewType should be implemented in subclasses.");
        }

        public virtual void closeView()
        {
            // Calls the view's popup_PopupHide member by name at run time, so TView needs that
            // member; the compiler does not check it.
            global::haxe.lang.Runtime.callField(this.typedView, "popup_PopupHide", 1126188507, null);
        }

        public virtual void showStaticState()
        {
            // The same by-name call, for popup_PopupStatic.
            global::haxe.lang.Runtime.callField(this.typedView, "popup_PopupStatic", 965158407, null);
        }

        /// <summary>
        /// Listener for the ready event; it emits viewReady with no arguments.
        /// </summary>
        public virtual void onViewReady()
        {
            this.viewReady.emit();
        }

        public virtual void onPopupClosed()
        {
            this.viewClosed.emit();
        }

        /// <summary>
        /// Call this only after initWithView: before it, view and _paramEventFilter are null and
        /// this method throws. viewReady, viewClosed and their listeners are left as they are.
        /// </summary>
        public virtual void Dispose()
        {
            this.getEventFilterTarget().EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) ));
            this._paramEventFilter.removeAllEventListeners();
            // Undoes initGenericSounds for the same view.
            this._soundController.getGenericSound("POPUP").disposeButtonsSound(this.view);
        }
    }
}
