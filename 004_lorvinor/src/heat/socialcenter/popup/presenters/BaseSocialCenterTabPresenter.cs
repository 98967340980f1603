using haxe.lang;
using momo.signals;
using Evtero.Scene.V3;
using sydenor.common.ui;
using System;

namespace heat.socialcenter.popup.presenters
{
    /// <summary>
    /// Haxe generic interface; the cast methods convert to a typed instance.
    /// </summary>
    [GenericInterface(typeof(BaseSocialCenterTabPresenter<object>))]
    public interface BaseSocialCenterTabPresenter : IHxObject, IGenericObject
    {
        object heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter_cast<TView_c>();

        object pf_presenters_IPresenter_cast<TView_c>();

        /// <summary>
        /// Binds the presenter to its root view before sounds or states are used.
        /// </summary>
        void initWithView(UIControl rootView);

        void initGenericSounds();

        Array<object> getSoundsIgnoredButtons();

        /// <summary>
        /// The view-ready and popup-closed event names link view events to onViewReady and
        /// onPopupClosed.
        /// </summary>
        string getViewReadyEventName();

        string getPopupClosedEventName();

        /// <summary>
        /// The container whose events are filtered while the tab is shown.
        /// </summary>
        ContainerNode getEventFilterTarget();

        System.Type getViewType();

        void closeView();

        void showStaticState();

        /// <summary>
        /// Dispose has the same signature as IDisposable's method but is declared directly here.
        /// </summary>
        void Dispose();

        void onViewReady();

        void onPopupClosed();

        SignalBase0 get_viewReady();

        SignalBase0 get_viewClosed();
    }
}
