/*
 * Builds presenters for ring, bonus, settings, purchase, megabonus and league screens by resolving
 * each presenter type from the Autofac container in _serviceLocator and pairing it with a view.
 * Each method resolves the presenter first, because its getViewType() decides which view
 * _uiFactory creates; the two createWithView methods instead take a view from the caller. The
 * presenter is then bound through init or initWithView. Synchronous methods return the bound
 * presenter. Asynchronous methods return an hxasync Task from a TaskCompletionSource, attach
 * continuations to the view-creation task, and send synchronous failures to a reject callback
 * instead of throwing.
 */
namespace lorvinor.presenters {
	using System;
	using heat.rings.popup;
	using hxautofac;
	using Autofac.Core;
	using heat.views.ext.rings.popup.ring_1;
	using sydenor.common.ui;
	using Autofac;
	using heat.lobby.collectspecialbonus;
	using heat.views.lobby.popups.purchaseSuccessfullV2;
	using lorvinor.sound;
	using Evtero.Content;
	using hxasync;
	using heat.views.common.commonPopups;
	using System.ComponentModel;
	using hxasync.tools;
	using haxe.lang;
	using lorvinor.presenters.popup;
	using lorvinor.presenters.popup.settings;
	using heat.views.lobby.popups;
	using heat.fastpurchase;
	using heat.views.lobby.popups.fastPurchase;
	using heat.megabonus;
	using heat.megabonus.data;
	using heat.megabonus.gameTable;
	using heat.views.lobby.games.megabonus;
	using heat.megabonus.dailystreak.promotion;
	using heat.views.ext.megabonus;
	using heat.lobby.league;
	using heat.lobby.league.prizepool;
	using heat.lobby.league.leagueinfomenu;
	using heat.views.ext.prizesOnPlaces;
	using heat.lobby.league.prizespanel;
	
	public partial class PresenterFactory : IInjectable {
		
		/// <summary>
		/// EditorBrowsableState.Never hides this and every other method in the file from
		/// IntelliSense; they stay public and virtual. This one resolves a PopupRingPresenter,
		/// optionally with Autofac parameters, then creates a SceneRingView at the given path and
		/// binds it with initWithView.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PopupRingPresenter createAndInitializeWithPathAndParameters_heat_views_ext_rings_popup_ring_1_SceneRingView_heat_rings_popup_PopupRingPresenter(global::System.Type presenterType, string path, global::Array<object> parameters) {
			// Local copy of the container, used by both resolve branches below.
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::heat.rings.popup.PopupRingPresenter instance = null;
			// Only a null array takes the plain resolve. An empty array goes to the else branch
			// and resolves with a zero-length Parameter array, which Autofac treats the same as no
			// parameters.
			if (parameters == null) {
				instance = ((global::heat.rings.popup.PopupRingPresenter) (serviceLocator.Resolve(presenterType) ));
			}
			else {
				// Resolve accepts Autofac Parameter values, so the untyped Array<object> is copied
				// into a Parameter[] of exactly parameters.length slots.
				global::Autofac.Core.Parameter[] parameters2 = new global::Autofac.Core.Parameter[parameters.length];
				int i = 0;
				int l = parameters.length;
				while (( i < l )) {
					// key takes the value of i before the increment. With length 2 the loop copies
					// index 0, then index 1, and stops when i reaches 2.
					int key = i++;
					// Each element is cast. An element that is not an Autofac Parameter, such as a
					// plain string, throws InvalidCastException here, before anything is resolved.
					parameters2[key] = ((global::Autofac.Core.Parameter) (parameters[key]) );
				}
				// The cast throws if presenterType resolves to something that is not a
				// PopupRingPresenter.
				instance = ((global::heat.rings.popup.PopupRingPresenter) (serviceLocator.Resolve(presenterType, parameters2)) );
			}
			// The view type comes from the resolved presenter, so the view can only be created
			// after resolution. The path and the true flag go to createWithPath unchanged.
			global::heat.views.ext.rings.popup.ring_1.SceneRingView view = this._uiFactory.createWithPath<global::heat.views.ext.rings.popup.ring_1.SceneRingView>(instance.getViewType(), path, true);
			// The presenter is bound before it is returned, so callers always receive a presenter
			// already attached to its SceneRingView.
			instance.initWithView(view);
			return instance;
		}
		
		
		/// <summary>
		/// Resolves the special-bonus popup presenter, builds its SceneCollectSpecialBonusView
		/// synchronously, then initialises the presenter with the view, the view's content manager
		/// and a SoundController.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual HeatCollectSpecialBonusPopupPresenter createAndInitializePopup_Unit_heat_views_lobby_popups_purchaseSuccessfullV2_SceneCollectSpecialBonusView_heat_lobby_collectspecialbonus_HeatCollectSpecialBonusPopupPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			// Plain resolve with no parameters. presenterType must yield a
			// HeatCollectSpecialBonusPopupPresenter or a subtype, or the cast throws.
			global::heat.lobby.collectspecialbonus.HeatCollectSpecialBonusPopupPresenter instance = ((global::heat.lobby.collectspecialbonus.HeatCollectSpecialBonusPopupPresenter) (serviceLocator.Resolve(presenterType)) );
			global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneCollectSpecialBonusView view = this._uiFactory.createAndInitialize<global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneCollectSpecialBonusView>(instance.getViewType());
			// This reads the same _serviceLocator field again, so the SoundController comes from
			// the container that produced the presenter.
			global::Autofac.IComponentContext serviceLocator1 = this._serviceLocator;
			// SoundController is resolved by type rather than passed in, so its instance and
			// lifetime follow its container registration.
			global::System.Type fxdgeneric = typeof(global::lorvinor.sound.SoundController);
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (serviceLocator1.Resolve(fxdgeneric)) );
			// contentManager belongs to the created view, so it can only be read after
			// createAndInitialize has returned.
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			// Arguments go in the order view, content manager, sound controller; the settings,
			// system and fast-purchase methods use the same order.
			instance.init(view, contentManager, soundController);
			return instance;
		}
		
		
		/// <summary>
		/// Asynchronous error popup: resolves ErrorPopupPresenter at once, starts building a
		/// SceneGenericPopupView in the background, and returns a task settled through callbacks,
		/// not through this method's own flow.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<ErrorPopupPresenter> createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ErrorPopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// self holds this so the first continuation below can be given the factory as a
			// constructor argument.
			PresenterFactory self = default(PresenterFactory);
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			{
				#line 82 "lorvinor/presenters/PresenterFactory.hx"
				self = this;
			}
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// The promise gets a default, that is null, CancellationTokenSource. So
			// cancellationToken does not cancel the promise itself; it only reaches the view
			// creation.
			global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ErrorPopupPresenter> promise = new global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ErrorPopupPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// In this method, cb1 and the first continuation are the only objects handed the
			// promise.
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ErrorPopupPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ErrorPopupPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// reject is built around cb1, so the error path reaches the promise through cb1. The
			// catch block and the second continuation share the same reject, and the first
			// continuation is also given it.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ErrorPopupPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			// The try covers only the synchronous steps: resolving, getViewType, starting the view
			// task and attaching the continuations. Failures that occur later inside the view task
			// never reach this catch.
			try {
				#line 86 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// Because resolution happens inside the try, a missing registration or a failed
				// cast becomes a call to reject instead of an exception for the caller.
				global::lorvinor.presenters.popup.ErrorPopupPresenter presenter = ((global::lorvinor.presenters.popup.ErrorPopupPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// cancellationToken is forwarded to the UI factory here. getAwaiter() yields the
				// Task that the continuations are attached to.
				global::hxasync.Task<global::heat.views.common.commonPopups.SceneGenericPopupView> _task = this._uiFactory.createAndInitializeAsync<global::heat.views.common.commonPopups.SceneGenericPopupView>(presenter.getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// Two continuations are chained. The first receives presenter, self, reject and
				// promise; the second is attached to the first's result and receives only reject.
				// Both use a default CancellationToken and a default TaskExecutor, so the caller's
				// token is not passed to them.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.common.commonPopups.SceneGenericPopupView>(_task).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ErrorPopupPresenter_33__Fun(((global::lorvinor.presenters.popup.ErrorPopupPresenter) (presenter) ), ((PresenterFactory) (self) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::lorvinor.presenters.popup.ErrorPopupPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ErrorPopupPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// The caught exception is stored in the shared haxe.lang.Exceptions.exception
				// field before it is passed on.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// A HaxeException wraps a thrown value, and its obj replaces the wrapper. If the
				// string "boom" was thrown, reject receives "boom"; any other exception is passed
				// as the exception object itself.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// The error travels in the object argument; the numeric slot of the invoke call is
				// passed as zero.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// Also reached after the catch runs, so a failure inside the try reaches the caller
			// through the task rather than as a thrown exception.
			return promise.task;
		}
		
		
		/// <summary>
		/// Settings popup: resolves SettingsPopupPresenter, creates SceneSettingsPopupView
		/// synchronously, then calls init with the view, its content manager and a SoundController
		/// from the container.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual SettingsPopupPresenter createAndInitializePopup_pf_presenters_popup_settings_SettingsPopupResult_heat_views_lobby_popups_SceneSettingsPopupView_pf_presenters_popup_settings_SettingsPopupPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.popup.settings.SettingsPopupPresenter instance = ((global::lorvinor.presenters.popup.settings.SettingsPopupPresenter) (serviceLocator.Resolve(presenterType)) );
			// The view is built synchronously, so it is fully created before init reads its
			// content manager.
			global::heat.views.lobby.popups.SceneSettingsPopupView view = this._uiFactory.createAndInitialize<global::heat.views.lobby.popups.SceneSettingsPopupView>(instance.getViewType());
			global::Autofac.IComponentContext serviceLocator1 = this._serviceLocator;
			global::System.Type fxdgeneric = typeof(global::lorvinor.sound.SoundController);
			// Resolved on every call. Whether repeated calls share one SoundController depends on
			// how the container registers it.
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (serviceLocator1.Resolve(fxdgeneric)) );
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			// The presenter is initialised before it is returned, so the caller never sees it
			// unbound.
			instance.init(view, contentManager, soundController);
			return instance;
		}
		
		
		/// <summary>
		/// Synchronous system popup: resolves SystemPopupPresenter and builds a
		/// SceneGenericPopupView, the same view class the asynchronous error popup method creates,
		/// then initialises it with view, content manager and SoundController.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual SystemPopupPresenter createAndInitializePopup_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_SystemPopupPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.popup.SystemPopupPresenter instance = ((global::lorvinor.presenters.popup.SystemPopupPresenter) (serviceLocator.Resolve(presenterType)) );
			// The view class is fixed by the generic argument, but the concrete type passed to the
			// factory comes from the presenter's getViewType().
			global::heat.views.common.commonPopups.SceneGenericPopupView view = this._uiFactory.createAndInitialize<global::heat.views.common.commonPopups.SceneGenericPopupView>(instance.getViewType());
			global::Autofac.IComponentContext serviceLocator1 = this._serviceLocator;
			global::System.Type fxdgeneric = typeof(global::lorvinor.sound.SoundController);
			// Sound controller lookup identical to the other popup methods; a missing registration
			// throws here, after the view already exists.
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (serviceLocator1.Resolve(fxdgeneric)) );
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			// Same argument order as the other popup init calls: view, content manager, sound
			// controller.
			instance.init(view, contentManager, soundController);
			return instance;
		}
		
		
		/// <summary>
		/// List-item factory for the settings header. Only the view is passed to the presenter,
		/// with no sound controller or content manager.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter createAndInitializeListItem_pf_presenters_popup_settings_SettingsHeaderViewPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter instance = ((global::lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter) (serviceLocator.Resolve(presenterType)) );
			// The view is created as object and then cast to UIControl. If the created object is
			// not a UIControl, InvalidCastException is thrown and no presenter is returned.
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			#line 102 "lorvinor/presenters/PresenterFactory.hx"
			// init takes only the view here, unlike the popup init calls above.
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Same steps as the header list-item method, for SettingsItemViewPresenter.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.popup.settings.SettingsItemViewPresenter createAndInitializeListItem_pf_presenters_popup_settings_SettingsItemViewPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.popup.settings.SettingsItemViewPresenter instance = ((global::lorvinor.presenters.popup.settings.SettingsItemViewPresenter) (serviceLocator.Resolve(presenterType)) );
			// Same object-to-UIControl cast as the header method; a view of another class throws
			// before init runs.
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			#line 104 "lorvinor/presenters/PresenterFactory.hx"
			// Binds the item presenter to its view and returns it, so list rows are always handed
			// out initialised.
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Fast purchase popup: resolves FastPurchasePopupPresenter, builds SceneFastPurchase2View,
		/// then initialises the presenter with view, content manager and SoundController.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual heat.fastpurchase.FastPurchasePopupPresenter createAndInitializePopup_pf_purchase_ui_paymentpage_fastpurchase_data_FastPurchasePopupResult_heat_views_lobby_popups_fastPurchase_SceneFastPurchase2View_heat_fastpurchase_FastPurchasePopupPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::heat.fastpurchase.FastPurchasePopupPresenter instance = ((global::heat.fastpurchase.FastPurchasePopupPresenter) (serviceLocator.Resolve(presenterType)) );
			// The concrete view type is taken from the presenter, so the view is created only
			// after resolution succeeds.
			global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View view = this._uiFactory.createAndInitialize<global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View>(instance.getViewType());
			global::Autofac.IComponentContext serviceLocator1 = this._serviceLocator;
			global::System.Type fxdgeneric = typeof(global::lorvinor.sound.SoundController);
			// Resolved after the view exists, so a missing SoundController registration fails
			// after the view has been created.
			global::lorvinor.sound.SoundController soundController = ((global::lorvinor.sound.SoundController) (serviceLocator1.Resolve(fxdgeneric)) );
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			// Same argument order as the other popup init calls.
			instance.init(view, contentManager, soundController);
			return instance;
		}
		
		
		/// <summary>
		/// Balance panel: binds a SceneTopPanelView through initWithView, with no sound controller
		/// or content manager.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual FastPurchaseBalancePresenter createAndInitialize_heat_views_lobby_popups_fastPurchase_SceneTopPanelView_heat_fastpurchase_FastPurchaseBalancePresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::heat.fastpurchase.FastPurchaseBalancePresenter instance = ((global::heat.fastpurchase.FastPurchaseBalancePresenter) (serviceLocator.Resolve(presenterType)) );
			#line 109 "lorvinor/presenters/PresenterFactory.hx"
			// Built synchronously from the presenter's own view type.
			global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView view = this._uiFactory.createAndInitialize<global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView>(instance.getViewType());
			#line 109 "lorvinor/presenters/PresenterFactory.hx"
			// initWithView, not init, binds the panel; the presenter is returned already bound.
			instance.initWithView(view);
			return instance;
		}
		
		
		/// <summary>
		/// Asynchronous megabonus popup. The view type is read through the
		/// IPopupPresenter&lt;MegaBonusPopupResult, UIControl&gt; interface; the callback chain
		/// matches the error popup method.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<global::heat.megabonus.IMegaBonusPresenter> createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// Captured for the first continuation, which takes the factory as an argument.
			PresenterFactory self = default(PresenterFactory);
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			{
				#line 82 "lorvinor/presenters/PresenterFactory.hx"
				self = this;
			}
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// No CancellationTokenSource is attached to the promise; cancellation is only
			// forwarded to view creation.
			global::hxasync.TaskCompletionSource<global::heat.megabonus.IMegaBonusPresenter> promise = new global::hxasync.TaskCompletionSource<global::heat.megabonus.IMegaBonusPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::heat.megabonus.IMegaBonusPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// reject wraps cb1, which holds the promise, and is shared by the catch block and both
			// continuations.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			// Only synchronous failures up to attaching the continuations are caught here.
			try {
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// The resolved object is typed only as IMegaBonusPresenter, so presenterType may
				// map to any implementation.
				global::heat.megabonus.IMegaBonusPresenter presenter = ((global::heat.megabonus.IMegaBonusPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// The presenter is cast to the popup interface to reach getViewType. If it does
				// not implement IPopupPresenter<MegaBonusPopupResult, UIControl>, the
				// InvalidCastException is caught below and goes to reject.
				global::hxasync.Task<global::sydenor.common.ui.UIControl> _task = this._uiFactory.createAndInitializeAsync<global::sydenor.common.ui.UIControl>(((global::lorvinor.presenters.popup.IPopupPresenter<global::heat.megabonus.data.MegaBonusPopupResult, global::sydenor.common.ui.UIControl>) (presenter) ).getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// The first continuation gets presenter, self, reject and promise; the second gets
				// only reject. Neither receives the caller's cancellation token.
				global::hxasync.tools.AsyncCallStack.csWrap<global::sydenor.common.ui.UIControl>(_task).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter_33__Fun(((global::heat.megabonus.IMegaBonusPresenter) (presenter) ), ((PresenterFactory) (self) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::heat.megabonus.IMegaBonusPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_data_MegaBonusPopupResult_sf_common_ui_UIControl_heat_megabonus_IMegaBonusPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Stores the exception in the shared haxe.lang.Exceptions.exception field.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Unwraps a HaxeException to the value that was thrown before rejecting.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// The numeric slot is zero; the error is the object argument.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// Returned in both the success and the caught-failure paths.
			return promise.task;
		}
		
		
		/// <summary>
		/// Megabonus leave-table confirmation: resolves the presenter, builds
		/// SceneMegaBonusConfirmationPopupView synchronously and binds it through initWithView.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual MegabonusLeaveTableConfirmationPresenter createAndInitialize_heat_views_lobby_games_megabonus_SceneMegaBonusConfirmationPopupView_heat_megabonus_gameTable_MegabonusLeaveTableConfirmationPresenter(global::System.Type presenterType) {
			#line 115 "lorvinor/presenters/PresenterFactory.hx"
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			#line 115 "lorvinor/presenters/PresenterFactory.hx"
			global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter instance = ((global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter) (serviceLocator.Resolve(presenterType)) );
			#line 116 "lorvinor/presenters/PresenterFactory.hx"
			// The view type comes from the resolved presenter, so a failed resolve means no view
			// is created.
			global::heat.views.lobby.games.megabonus.SceneMegaBonusConfirmationPopupView view = this._uiFactory.createAndInitialize<global::heat.views.lobby.games.megabonus.SceneMegaBonusConfirmationPopupView>(instance.getViewType());
			#line 116 "lorvinor/presenters/PresenterFactory.hx"
			// Bound before return, so the confirmation presenter is always attached to its view
			// when handed out.
			instance.initWithView(view);
			#line 117 "lorvinor/presenters/PresenterFactory.hx"
			return instance;
		}
		
		
		/// <summary>
		/// Asynchronous daily-streak activation popup, building a ScenePopupActivateDSView; the
		/// callback chain matches the error popup method.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<ActivateDailyStreakPromotionPopupPresenter> createAndInitializePopupAsync_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPopupResult_heat_views_ext_megabonus_ScenePopupActivateDSView_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPromotionPopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// Captured for the first continuation, which takes the factory as an argument.
			PresenterFactory self = default(PresenterFactory);
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			{
				#line 82 "lorvinor/presenters/PresenterFactory.hx"
				self = this;
			}
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// Created without a CancellationTokenSource; the caller's token only affects view
			// creation.
			global::hxasync.TaskCompletionSource<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter> promise = new global::hxasync.TaskCompletionSource<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPopupResult_heat_views_ext_megabonus_ScenePopupActivateDSView_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPromotionPopupPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// reject wraps cb1 and is used both by the catch block and by the continuations.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPopupResult_heat_views_ext_megabonus_ScenePopupActivateDSView_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPromotionPopupPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			// Covers resolution, getViewType and wiring the continuations, but not failures inside
			// the view task itself.
			try {
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// A bad registration or a failed cast here is caught and becomes a call to reject.
				global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter presenter = ((global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// cancellationToken is forwarded only to this view creation.
				global::hxasync.Task<global::heat.views.ext.megabonus.ScenePopupActivateDSView> _task = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.megabonus.ScenePopupActivateDSView>(presenter.getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// Chained continuations: the first takes presenter, self, reject and promise; the
				// second takes only reject.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.megabonus.ScenePopupActivateDSView>(_task).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPopupResult_heat_views_ext_megabonus_ScenePopupActivateDSView_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPromotionPopupPresenter_33__Fun(((global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter) (presenter) ), ((PresenterFactory) (self) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::heat.megabonus.dailystreak.promotion.ActivateDailyStreakPromotionPopupPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPopupResult_heat_views_ext_megabonus_ScenePopupActivateDSView_heat_megabonus_dailystreak_promotion_ActivateDailyStreakPromotionPopupPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Records the caught exception in the shared haxe.lang.Exceptions.exception field.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// A HaxeException is replaced by its obj, so reject sees the value that was
				// thrown.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// The error is passed in the object argument, with zero in the numeric slot.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// The caller always gets this task when the try fails; the outcome arrives through the
			// callbacks.
			return promise.task;
		}
		
		
		/// <summary>
		/// Binds a SceneView supplied by the caller to a resolved LeaguesInLobbyPresenter. No view
		/// is created here and nothing is asynchronous.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual LeaguesInLobbyPresenter createWithView_heat_views_lobby_selectTable_SceneView_heat_lobby_league_LeaguesInLobbyPresenter(global::System.Type presenterType, global::heat.views.lobby.selectTable.SceneView view) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			#line 110 "lorvinor/presenters/PresenterFactory.hx"
			// The cast throws if presenterType does not yield a LeaguesInLobbyPresenter.
			global::heat.lobby.league.LeaguesInLobbyPresenter presenter = ((global::heat.lobby.league.LeaguesInLobbyPresenter) (serviceLocator.Resolve(presenterType)) );
			#line 111 "lorvinor/presenters/PresenterFactory.hx"
			// The caller keeps ownership of the view; the presenter is only attached to it.
			presenter.initWithView(view);
			#line 113 "lorvinor/presenters/PresenterFactory.hx"
			return presenter;
		}
		
		
		/// <summary>
		/// Takes a selectTable SceneView parameter, as the previous method does, and binds it to a
		/// resolved PrizePoolPresenter.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual PrizePoolPresenter createWithView_heat_lobby_league_prizepool_PrizePoolView_heat_lobby_league_prizepool_PrizePoolPresenter(global::System.Type presenterType, global::heat.views.lobby.selectTable.SceneView view) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			#line 110 "lorvinor/presenters/PresenterFactory.hx"
			// Plain resolve without parameters. The cast throws for a type that is not a
			// PrizePoolPresenter.
			global::heat.lobby.league.prizepool.PrizePoolPresenter presenter = ((global::heat.lobby.league.prizepool.PrizePoolPresenter) (serviceLocator.Resolve(presenterType)) );
			#line 111 "lorvinor/presenters/PresenterFactory.hx"
			// The caller's view is passed straight to initWithView; no UI factory is involved.
			presenter.initWithView(view);
			#line 113 "lorvinor/presenters/PresenterFactory.hx"
			return presenter;
		}
		
		
		/// <summary>
		/// Asynchronous league info screen lock building a SceneShadowScreenView. Unlike the popup
		/// async methods there is no self local, and the first continuation gets only presenter,
		/// reject and promise.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<LeagueInfoScreenLockPresenter> createAndInitializeAsync_heat_views_ext_prizesOnPlaces_SceneShadowScreenView_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// The promise has no CancellationTokenSource of its own.
			global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter> promise = new global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// cb1 holds the promise; reject below is built around cb1.
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_SceneShadowScreenView_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// Shared by the catch block and both continuations.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_SceneShadowScreenView_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			// Only failures before the continuations are attached are caught here.
			try {
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// Resolved inside the try, so a failed resolve or cast becomes a rejected outcome
				// instead of a thrown exception.
				global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter presenter = ((global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// The caller's cancellationToken is forwarded to the UI factory here.
				global::hxasync.Task<global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView> _task = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView>(presenter.getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// The first continuation takes three arguments, with no factory reference; the
				// second takes only reject.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.prizesOnPlaces.SceneShadowScreenView>(_task).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_SceneShadowScreenView_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter_33__Fun(((global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter) (presenter) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoScreenLockPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_SceneShadowScreenView_heat_lobby_league_leagueinfomenu_LeagueInfoScreenLockPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Stores the caught exception in the shared haxe.lang.Exceptions.exception field.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Unwraps a HaxeException to its obj before rejecting.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Zero in the numeric slot; the error is the object argument.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// Returned whether or not the catch ran.
			return promise.task;
		}
		
		
		/// <summary>
		/// Asynchronous league info menu building a BtnInfoMenuPlayoffsView, with the same
		/// three-argument continuation structure as the screen-lock method.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<LeagueInfoMenuPresenter> createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// No CancellationTokenSource is attached to the promise.
			global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter> promise = new global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// reject wraps cb1 and is shared by the catch block and the continuations.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			try {
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// A failed resolve or cast is caught below and routed to reject.
				global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter presenter = ((global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// cancellationToken reaches only the view creation.
				global::hxasync.Task<global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView> _task = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView>(presenter.getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// The first continuation gets presenter, reject and promise; the second gets
				// reject.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView>(_task).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter_33__Fun(((global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter) (presenter) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Records the exception in the shared haxe.lang.Exceptions.exception field.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Replaces a HaxeException with its wrapped obj.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Passes the error in the object argument, with zero in the numeric slot.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// The caller gets the promise's task even after a synchronous failure.
			return promise.task;
		}
		
		
		/// <summary>
		/// Asynchronous chips-only league prizes panel building a PrizeOnPlacesView; same structure
		/// as the league info methods.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<ChipsOnlyLeaguePrizesPanelPresenter> createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// The promise is created without a CancellationTokenSource.
			global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter> promise = new global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// reject is built around cb1, which holds the promise.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			try {
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// Resolved inside the try, so its failure is reported through reject.
				global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter presenter = ((global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// cancellationToken is forwarded to the view creation only.
				global::hxasync.Task<global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView> _task = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView>(presenter.getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// The first continuation gets presenter, reject and promise; the second gets only
				// reject. Both run with default token and executor.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView>(_task).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter_33__Fun(((global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter) (presenter) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_PrizeOnPlacesView_heat_lobby_league_prizespanel_ChipsOnlyLeaguePrizesPanelPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Stores the exception in the shared haxe.lang.Exceptions.exception field.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Unwraps a HaxeException to the value that was thrown.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// The error is the object argument, with zero in the numeric slot.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// Returned in both the success and the caught-failure paths.
			return promise.task;
		}
		
		
		/// <summary>
		/// Asynchronous chips-and-crowns league prizes panel building a CrownsOnPlacesView, with
		/// the same structure as the chips-only method.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual global::hxasync.Task<ChipsAndCrownsLeaguePrizesPanelPresenter> createAndInitializeAsync_heat_views_ext_prizesOnPlaces_CrownsOnPlacesView_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// No CancellationTokenSource is attached to the promise.
			global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter> promise = new global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter>(((global::hxasync.cancellation.CancellationTokenSource) (default(global::hxasync.cancellation.CancellationTokenSource)) ));
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			global::haxe.lang.Function cb1 = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_CrownsOnPlacesView_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter_546__Fun(((global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter>) (promise) ))) );
			#line 82 "lorvinor/presenters/PresenterFactory.hx"
			// reject wraps cb1 and is shared by the catch block and the continuations.
			global::haxe.lang.Function reject = ((global::haxe.lang.Function) (new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_CrownsOnPlacesView_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter_366__Fun(((global::haxe.lang.Function) (cb1) ))) );
			#line 86 "lorvinor/presenters/PresenterFactory.hx"
			try {
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
				#line 110 "lorvinor/presenters/PresenterFactory.hx"
				// A failed resolve or cast here is caught below and sent to reject.
				global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter presenter = ((global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter) (serviceLocator.Resolve(presenterType)) );
				#line 111 "lorvinor/presenters/PresenterFactory.hx"
				// The caller's token reaches only this view creation.
				global::hxasync.Task<global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView> _task = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView>(presenter.getViewType(), cancellationToken).getAwaiter();
				#line 113 "lorvinor/presenters/PresenterFactory.hx"
				// The first continuation receives presenter, reject and promise; the second
				// receives reject.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView>(_task).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_CrownsOnPlacesView_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter_33__Fun(((global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter) (presenter) ), ((global::haxe.lang.Function) (reject) ), ((global::hxasync.TaskCompletionSource<global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter>) (promise) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_CrownsOnPlacesView_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter_39__Fun(((global::haxe.lang.Function) (reject) )), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception _ex) {
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Records the exception in the shared haxe.lang.Exceptions.exception field.
				global::haxe.lang.Exceptions.exception = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				object error = _ex;
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// A HaxeException is replaced by its obj before rejecting.
				if (( error is global::haxe.lang.HaxeException )) {
					#line 118 "lorvinor/presenters/PresenterFactory.hx"
					error = ((global::haxe.lang.HaxeException) (((global::haxe.lang.HaxeException) (_ex) )) ).obj;
				}
				#line 118 "lorvinor/presenters/PresenterFactory.hx"
				// Zero goes in the numeric slot; the error goes in the object argument.
				reject.__hx_invoke1_o(((double) (0) ), error);
			}
			#line 85 "lorvinor/presenters/PresenterFactory.hx"
			// Returned whether or not the catch ran; the outcome arrives through the callbacks.
			return promise.task;
		}
	}
}
