/*
 * Builds presenters together with their views. Each method resolves a presenter from the Autofac
 * container by the runtime type it is given, asks that presenter for its view type, has the UI
 * factory build that view, and initializes the presenter before returning it. Popup presenters
 * also receive the view's content manager and a SoundController resolved from the same container,
 * while panel-style presenters get only the view. Three methods return a pending task instead:
 * view creation is asynchronous, continuation objects finish the work, and exceptions raised while
 * starting are handed to the same callback chain. The container and the UI factory are the only
 * shared state; the constructor sets them and each call reads them again.
 */
namespace lorvinor.presenters
{
    using Type = System.Type;
    using Autofac;
    using haxe.lang;
    using heat.megabonus.gameTable;
    using heat.socialcenter.popup.tableinvite;
    using heat.views.lobby.popups.paymentPage;
    using heat.welcomebonus;
    using hxasync;
    using hxasync.cancellation;
    using hxasync.tools;
    using hxautofac;
    using lorvinor.leagues.leagueend.newpopups.medals;
    using lorvinor.leagues.leagueend.newpopups.medals.profile;
    using lorvinor.leagues.leagueend.newpopups.playoffs;
    using lorvinor.leagues.leagueend.newpopups.simple;
    using lorvinor.presenters.popup;
    using lorvinor.presenters.popup.friendmessages;
    using lorvinor.profile;
    using lorvinor.purchase.ui.paymentpage.general.presenters;
    using lorvinor.serverpopup.myname;
    using lorvinor.serverpopup.newinapp;
    using lorvinor.sound;
    using lorvinor.videoplayer;
    using sydenor.common.ui;
    using britevex.shared;
    using System;
    using System.ComponentModel;

    public partial class PresenterFactory : IInjectable
    {
        /// <summary>
        /// Stores both collaborators without checking them. A null here only shows up later, as a
        /// NullReferenceException in whichever create method first dereferences that field.
        /// </summary>
        public PresenterFactory(UIFactory uiFactory, IComponentContext serviceLocator)
        {
            this._uiFactory = uiFactory;
            this._serviceLocator = serviceLocator;
        }

        /// <summary>
        /// EditorBrowsableState.Never hides these members from editor completion lists but does not
        /// limit callers. Each method stays public and virtual, so a subclass can override any
        /// single construction path without touching the others.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PaymentPagePopupPresenter createAndInitializePopup_pf_purchase_ui_paymentpage_general_presenters_PaymentPagePopupResult_heat_views_lobby_popups_paymentPage_ScenePaymentPageView_pf_purchase_ui_paymentpage_general_presenters_PaymentPagePopupPresenter(Type presenterType)
        {
            // The presenter must be resolved before the view because the view type comes from its
            // getViewType. If the resolved object is not a PaymentPagePopupPresenter, the cast
            // throws InvalidCastException before any view is built.
            IComponentContext serviceLocator = this._serviceLocator;
            PaymentPagePopupPresenter presenter = (PaymentPagePopupPresenter) serviceLocator.Resolve(presenterType);
            // The generic argument fixes only the static type of the returned view. The runtime
            // type passed in decides what is actually created, and contentManager is then read
            // from that instance.
            ScenePaymentPageView view = this._uiFactory.createAndInitialize<ScenePaymentPageView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            // SoundController is looked up in the container on every call. Whether popups share
            // one instance depends on how SoundController is registered, not on this factory.
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            // init receives the view, its content manager and the sound controller in that order.
            // The presenter is returned only after init has run, so callers never receive one that
            // is not initialized.
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Unlike the other builders, this one takes a game SceneView the caller has already built
        /// and never uses the UI factory. The presenter is resolved and bound through initWithView
        /// alone.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IMegabonusTableIndicatorPresenter createWithView_heat_views_lobby_games_SceneView_heat_megabonus_gameTable_IMegabonusTableIndicatorPresenter(Type presenterType, heat.views.lobby.games.SceneView view)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            // The cast is to the interface, so the container may return any registered
            // implementation of IMegabonusTableIndicatorPresenter for the given type.
            IMegabonusTableIndicatorPresenter presenter = (IMegabonusTableIndicatorPresenter) serviceLocator.Resolve(presenterType);
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// Returns at once with the task of a fresh completion source. The presenter and its view
        /// are finished later by continuations that run once the view-building task completes.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Task<SplashScreenPresenter> createAndInitializeAsync_heat_views_login_splashScreen_SceneView_pf_presenters_SplashScreenPresenter(Type presenterType, CancellationToken cancellationToken)
        {
            // The completion source is created with no cancellation source. cancellationToken
            // therefore goes only to the view creation call below and is not attached to the
            // returned task here.
            TaskCompletionSource<SplashScreenPresenter> tcs = new TaskCompletionSource<SplashScreenPresenter>((CancellationTokenSource) null);
            // setError is built around tcs and call_cb is built around setError, which chains the
            // two callbacks to the completion source before any work starts.
            global::haxe.lang.Function setError = new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneView_pf_presenters_SplashScreenPresenter_546__Fun(tcs);
            global::haxe.lang.Function call_cb = new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneView_pf_presenters_SplashScreenPresenter_366__Fun(setError);
            try
            {
                IComponentContext serviceLocator = this._serviceLocator;
                // Resolution, the cast and the start of view creation all run inside the try. A
                // synchronous exception from the container or the UI factory is caught below
                // instead of escaping to the caller.
                SplashScreenPresenter presenter = (SplashScreenPresenter) serviceLocator.Resolve(presenterType);
                Task<heat.views.login.splashScreen.SceneView> viewTask = this._uiFactory.createAndInitializeAsync<heat.views.login.splashScreen.SceneView>(presenter.getViewType(), cancellationToken).getAwaiter();
                // The first continuation receives the presenter, call_cb and tcs for the step
                // after the view exists. The second is chained after the first and receives only
                // call_cb.
                AsyncCallStack.csWrap(viewTask).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneView_pf_presenters_SplashScreenPresenter_33__Fun(presenter, call_cb, tcs), null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneView_pf_presenters_SplashScreenPresenter_39__Fun(call_cb), null, null);
            }
            catch (global::System.Exception exception)
            {
                // The caught exception is also written to the static
                // haxe.lang.Exceptions.exception field, which every catch block in this class
                // shares.
                global::haxe.lang.Exceptions.exception = exception;
                object e = exception;
                // A HaxeException is unwrapped to the object it carries, so call_cb sees the
                // thrown value itself. Any other exception is passed on as the exception object.
                if (e is global::haxe.lang.HaxeException)
                {
                    e = ((global::haxe.lang.HaxeException) (exception) ).obj;
                }

                object result = e;
                // call_cb gets a zero numeric argument and the error as its object argument. The
                // second continuation holds this same callback, so failures from the synchronous
                // start and from the continuation chain reach the same callback.
                call_cb.__hx_invoke1_o(default(double), result);
            }

            // This is returned on both paths. When the catch ran, the method still returns
            // normally, with the task of tcs.
            return tcs.task;
        }

        /// <summary>
        /// Follows the same asynchronous flow as the splash screen builder, but the view is typed
        /// only as UIControl and the first continuation also receives the factory itself.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Task<GatesPopupPresenter> createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesPopupPresenter(Type presenterType, CancellationToken cancellationToken)
        {
            // self holds this so it can be handed to the continuation object, which keeps its own
            // reference to the factory.
            PresenterFactory self = this;
            TaskCompletionSource<GatesPopupPresenter> tcs = new TaskCompletionSource<GatesPopupPresenter>((CancellationTokenSource) null);
            global::haxe.lang.Function setError = new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesPopupPresenter_546__Fun(tcs);
            global::haxe.lang.Function call_cb = new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesPopupPresenter_366__Fun(setError);
            try
            {
                IComponentContext serviceLocator = this._serviceLocator;
                GatesPopupPresenter presenter = (GatesPopupPresenter) serviceLocator.Resolve(presenterType);
                // The view is requested as a plain UIControl, so the continuation works with the
                // base control type rather than a scene-specific view class.
                Task<UIControl> viewTask = this._uiFactory.createAndInitializeAsync<UIControl>(presenter.getViewType(), cancellationToken).getAwaiter();
                // The chain order matters: the second continuation, holding only call_cb, is
                // attached to the result of the first, so it runs after the presenter step.
                AsyncCallStack.csWrap(viewTask).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesPopupPresenter_33__Fun(presenter, self, call_cb, tcs), null, null).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesPopupPresenter_39__Fun(call_cb), null, null);
            }
            catch (global::System.Exception exception)
            {
                // Handled as in the splash builder: record the exception globally, unwrap a
                // HaxeException, and give the value to call_cb instead of throwing.
                global::haxe.lang.Exceptions.exception = exception;
                object e = exception;
                if (e is global::haxe.lang.HaxeException)
                {
                    e = ((global::haxe.lang.HaxeException) (exception) ).obj;
                }

                object result = e;
                call_cb.__hx_invoke1_o(default(double), result);
            }

            // The caller always receives this task, whether the start succeeded or was caught
            // above.
            return tcs.task;
        }

        /// <summary>
        /// Matches the Gates popup builder above in every step. It differs only in the presenter
        /// type and in the callback classes that complete its GatesLoginPopupPresenter task.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Task<GatesLoginPopupPresenter> createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter(Type presenterType, CancellationToken cancellationToken)
        {
            PresenterFactory self = this;
            TaskCompletionSource<GatesLoginPopupPresenter> tcs = new TaskCompletionSource<GatesLoginPopupPresenter>((CancellationTokenSource) null);
            global::haxe.lang.Function setError = new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter_546__Fun(tcs);
            global::haxe.lang.Function call_cb = new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter_366__Fun(setError);
            try
            {
                IComponentContext serviceLocator = this._serviceLocator;
                GatesLoginPopupPresenter presenter = (GatesLoginPopupPresenter) serviceLocator.Resolve(presenterType);
                // cancellationToken is used here and nowhere else in the method, so cancelling it
                // affects only this view creation call.
                Task<UIControl> viewTask = this._uiFactory.createAndInitializeAsync<UIControl>(presenter.getViewType(), cancellationToken).getAwaiter();
                AsyncCallStack.csWrap(viewTask).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter_33__Fun(presenter, self, call_cb, tcs), null, null).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesLoginPopupPresenter_39__Fun(call_cb), null, null);
            }
            catch (global::System.Exception exception)
            {
                // Same catch sequence as the other asynchronous builders, so this method reports
                // start-up failures through call_cb rather than by throwing.
                global::haxe.lang.Exceptions.exception = exception;
                object e = exception;
                if (e is global::haxe.lang.HaxeException)
                {
                    e = ((global::haxe.lang.HaxeException) (exception) ).obj;
                }

                object result = e;
                call_cb.__hx_invoke1_o(default(double), result);
            }

            return tcs.task;
        }

        /// <summary>
        /// This is the synchronous popup path: resolve, build the view from the presenter's view
        /// type, resolve a SoundController, then init. No try block surrounds these steps, so any
        /// exception goes straight to the caller.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual BuyInPopupPresenter createAndInitializePopup_pf_presenters_popup_BuyInPopupResult_heat_views_lobby_popups_SceneBuyInPopupView_pf_presenters_popup_BuyInPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            BuyInPopupPresenter presenter = (BuyInPopupPresenter) serviceLocator.Resolve(presenterType);
            // The view is built from presenter.getViewType(), so a presenter reporting a type that
            // is not a SceneBuyInPopupView fails here, after the presenter was already resolved.
            heat.views.lobby.popups.SceneBuyInPopupView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.SceneBuyInPopupView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Uses fully qualified names for the presenter and view types; the steps match the other
        /// popup builders, with the view created as SceneRewardedVideosView.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual lorvinor.advertisement.presenters.AdvertisementPopupPresenter createAndInitializePopup_pf_advertisement_presenters_data_AdvertisementPopupResult_heat_views_ext_popupRewardedVideos_SceneRewardedVideosView_pf_advertisement_presenters_AdvertisementPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            lorvinor.advertisement.presenters.AdvertisementPopupPresenter presenter = (lorvinor.advertisement.presenters.AdvertisementPopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.ext.popupRewardedVideos.SceneRewardedVideosView view = this._uiFactory.createAndInitialize<heat.views.ext.popupRewardedVideos.SceneRewardedVideosView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// The same popup sequence for the friend request presenter. The container is read twice,
        /// first for the presenter and then for the sound controller.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual FriendRequestPopupPresenter createAndInitializePopup_pf_presenters_popup_friendmessages_FriendRequestPopupResult_heat_views_ext_social_SceneFriendRequestView_pf_presenters_popup_friendmessages_FriendRequestPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            FriendRequestPopupPresenter presenter = (FriendRequestPopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.ext.social.SceneFriendRequestView view = this._uiFactory.createAndInitialize<heat.views.ext.social.SceneFriendRequestView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// The same popup sequence for the table invite presenter, with a SceneInviteTableView as
        /// the view it passes to init.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual TableInvitePopupPresenter createAndInitializePopup_Unit_heat_views_ext_social_SceneInviteTableView_heat_socialcenter_popup_tableinvite_TableInvitePopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            TableInvitePopupPresenter presenter = (TableInvitePopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.ext.social.SceneInviteTableView view = this._uiFactory.createAndInitialize<heat.views.ext.social.SceneInviteTableView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Panel-style path: no sound controller is resolved and initWithView receives only the
        /// view, so this presenter gets no content manager from the factory.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual ProfilePlayerPresenter createAndInitialize_heat_views_lobby_popups_profile_UserPanelView_pf_profile_ProfilePlayerPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            ProfilePlayerPresenter presenter = (ProfilePlayerPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.profile.UserPanelView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.profile.UserPanelView>(presenter.getViewType());
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// This is one of three league-end builders with identical steps. They differ only in the
        /// presenter and the leagueResultsV3 view class: results, playoffs and medal views.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual LeagueEndSimplePopupPresenter createAndInitializePopup_pf_leagues_leagueend_LeagueEndedPopupResult_heat_views_lobby_popups_leagueResultsV3_SceneResultsView_pf_leagues_leagueend_newpopups_simple_LeagueEndSimplePopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            LeagueEndSimplePopupPresenter presenter = (LeagueEndSimplePopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.leagueResultsV3.SceneResultsView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.leagueResultsV3.SceneResultsView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// The playoffs builder creates a SceneResultsPlayoffsView; init still receives its
        /// contentManager and a freshly resolved SoundController.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual LeagueEndPlayoffsPopupPresenter createAndInitializePopup_pf_leagues_leagueend_LeagueEndedPopupResult_heat_views_lobby_popups_leagueResultsV3_SceneResultsPlayoffsView_pf_leagues_leagueend_newpopups_playoffs_LeagueEndPlayoffsPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            LeagueEndPlayoffsPopupPresenter presenter = (LeagueEndPlayoffsPopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.leagueResultsV3.SceneResultsPlayoffsView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.leagueResultsV3.SceneResultsPlayoffsView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// The medals builder creates a SceneResultsMedalView and otherwise repeats the popup
        /// sequence exactly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual LeagueEndMedalsPopupPresenter createAndInitializePopup_pf_leagues_leagueend_LeagueEndedPopupResult_heat_views_lobby_popups_leagueResultsV3_SceneResultsMedalView_pf_leagues_leagueend_newpopups_medals_LeagueEndMedalsPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            LeagueEndMedalsPopupPresenter presenter = (LeagueEndMedalsPopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.leagueResultsV3.SceneResultsMedalView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.leagueResultsV3.SceneResultsMedalView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Builds its view as the profile SceneProfileLeftView rather than a leagueResultsV3 view,
        /// and otherwise follows the same popup sequence.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual LeagueEndProfilePopupPresenter createAndInitializePopup_pf_profile_ProfilePopupResult_heat_views_lobby_popups_profile_SceneProfileLeftView_pf_leagues_leagueend_newpopups_medals_profile_LeagueEndProfilePopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            LeagueEndProfilePopupPresenter presenter = (LeagueEndProfilePopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.profile.SceneProfileLeftView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.profile.SceneProfileLeftView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Same popup sequence, with the view created as SceneWelcomeBonusView from the
        /// purchaseSuccessfullV2 views.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual WelcomeBonusPopupPresenter createAndInitializePopup_heat_welcomebonus_WelcomeBonusPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneWelcomeBonusView_heat_welcomebonus_WelcomeBonusPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            WelcomeBonusPopupPresenter presenter = (WelcomeBonusPopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.purchaseSuccessfullV2.SceneWelcomeBonusView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.purchaseSuccessfullV2.SceneWelcomeBonusView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Six builders share this body and differ only in the second generic argument passed to
        /// createWithResourcePathHolderAndDefaultAttribute. Each one returns a
        /// NewInAppTextLinePresenter bound to a NewInAppTextLineView.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppTextLinePresenter createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_NEBView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(Type presenterType, Type scenePathAttributeHolderType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppTextLinePresenter presenter = (NewInAppTextLinePresenter) serviceLocator.Resolve(presenterType);
            // Besides the presenter's view type, the factory receives the caller's
            // scenePathAttributeHolderType unchanged and the same fixed Null<bool> argument used
            // in all six variants. The view goes to initWithView, and no sound controller is
            // involved.
            NewInAppTextLineView view = this._uiFactory.createWithResourcePathHolderAndDefaultAttribute<lorvinor.serverpopup.newinapp.NewInAppTextLineView, heat.views.lobby.popups.inApp.InAppLine_NEBView>(presenter.getViewType(), scenePathAttributeHolderType, new Null<bool>(true, true));
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// Same body as the builder above, with InAppLine_TSPRView as the second type argument.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppTextLinePresenter createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_TSPRView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(Type presenterType, Type scenePathAttributeHolderType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppTextLinePresenter presenter = (NewInAppTextLinePresenter) serviceLocator.Resolve(presenterType);
            NewInAppTextLineView view = this._uiFactory.createWithResourcePathHolderAndDefaultAttribute<lorvinor.serverpopup.newinapp.NewInAppTextLineView, heat.views.lobby.popups.inApp.InAppLine_TSPRView>(presenter.getViewType(), scenePathAttributeHolderType, new Null<bool>(true, true));
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// Same body, with InAppLine_TSPBView as the second type argument.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppTextLinePresenter createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_TSPBView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(Type presenterType, Type scenePathAttributeHolderType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppTextLinePresenter presenter = (NewInAppTextLinePresenter) serviceLocator.Resolve(presenterType);
            NewInAppTextLineView view = this._uiFactory.createWithResourcePathHolderAndDefaultAttribute<lorvinor.serverpopup.newinapp.NewInAppTextLineView, heat.views.lobby.popups.inApp.InAppLine_TSPBView>(presenter.getViewType(), scenePathAttributeHolderType, new Null<bool>(true, true));
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// Same body, with InAppLine_PNBkView as the second type argument.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppTextLinePresenter createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_PNBkView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(Type presenterType, Type scenePathAttributeHolderType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppTextLinePresenter presenter = (NewInAppTextLinePresenter) serviceLocator.Resolve(presenterType);
            NewInAppTextLineView view = this._uiFactory.createWithResourcePathHolderAndDefaultAttribute<lorvinor.serverpopup.newinapp.NewInAppTextLineView, heat.views.lobby.popups.inApp.InAppLine_PNBkView>(presenter.getViewType(), scenePathAttributeHolderType, new Null<bool>(true, true));
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// Same body, with InAppLine_PNBView as the second type argument.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppTextLinePresenter createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_PNBView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(Type presenterType, Type scenePathAttributeHolderType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppTextLinePresenter presenter = (NewInAppTextLinePresenter) serviceLocator.Resolve(presenterType);
            NewInAppTextLineView view = this._uiFactory.createWithResourcePathHolderAndDefaultAttribute<lorvinor.serverpopup.newinapp.NewInAppTextLineView, heat.views.lobby.popups.inApp.InAppLine_PNBView>(presenter.getViewType(), scenePathAttributeHolderType, new Null<bool>(true, true));
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// Same body, with InAppLine_PNSView as the second type argument.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppTextLinePresenter createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_PNSView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(Type presenterType, Type scenePathAttributeHolderType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppTextLinePresenter presenter = (NewInAppTextLinePresenter) serviceLocator.Resolve(presenterType);
            NewInAppTextLineView view = this._uiFactory.createWithResourcePathHolderAndDefaultAttribute<lorvinor.serverpopup.newinapp.NewInAppTextLineView, heat.views.lobby.popups.inApp.InAppLine_PNSView>(presenter.getViewType(), scenePathAttributeHolderType, new Null<bool>(true, true));
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// The popup for the same in-app area uses the full popup sequence with SceneInAppView,
        /// unlike the text line builders above, which take no sound controller.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual NewInAppPopupPresenter createAndInitializePopup_pf_serverpopup_newinapp_data_NewInAppResult_heat_views_lobby_popups_inApp_SceneInAppView_pf_serverpopup_newinapp_NewInAppPopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            NewInAppPopupPresenter presenter = (NewInAppPopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.inApp.SceneInAppView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.inApp.SceneInAppView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Same popup sequence for the name popup, whose view is SceneNamePopupView.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual MyNamePopupPresenter createAndInitializePopup_pf_profile_updateProfile_UpdateProfileData_heat_views_lobby_popups_SceneNamePopupView_pf_serverpopup_myname_MyNamePopupPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            MyNamePopupPresenter presenter = (MyNamePopupPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.popups.SceneNamePopupView view = this._uiFactory.createAndInitialize<heat.views.lobby.popups.SceneNamePopupView>(presenter.getViewType());
            IComponentContext soundServiceLocator = this._serviceLocator;
            SoundController soundController = (SoundController) soundServiceLocator.Resolve(typeof(SoundController));
            presenter.init(view, view.contentManager, soundController);
            return presenter;
        }

        /// <summary>
        /// Panel-style like the profile builder: the view goes to initWithView and no
        /// SoundController is resolved.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual VideoPlayerPresenter createAndInitialize_heat_views_lobby_videoPlayer_SceneVideoPlayerView_pf_videoplayer_VideoPlayerPresenter(Type presenterType)
        {
            IComponentContext serviceLocator = this._serviceLocator;
            VideoPlayerPresenter presenter = (VideoPlayerPresenter) serviceLocator.Resolve(presenterType);
            heat.views.lobby.videoPlayer.SceneVideoPlayerView view = this._uiFactory.createAndInitialize<heat.views.lobby.videoPlayer.SceneVideoPlayerView>(presenter.getViewType());
            presenter.initWithView(view);
            return presenter;
        }

        /// <summary>
        /// This field is public and mutable. Replacing it changes which factory builds the views
        /// for all later calls, including asynchronous ones already started only if they read it
        /// again.
        /// </summary>
        public UIFactory _uiFactory;

        /// <summary>
        /// This is the container used for every presenter lookup and for SoundController. The
        /// methods read it at call time and cache nothing they resolve.
        /// </summary>
        public IComponentContext _serviceLocator;
    }
}
