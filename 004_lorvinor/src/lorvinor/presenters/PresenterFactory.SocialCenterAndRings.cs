/*
 * Builds social-center and rings presenters. Each method resolves a presenter from the service
 * locator, asks it for its view type, has the UI factory build that view, and binds the view to
 * the presenter before returning it. The order cannot change, because only the resolved
 * presenter's getViewType() says which view to build. The synchronous methods differ in the view
 * type requested and in the initializer used: initWithView for typed views, init(view) for list
 * items and sound presenters, and init(view, contentManager, soundController) for popups. Every
 * method reads the shared _serviceLocator; all but createWithView also use _uiFactory.
 */
using System;
using Autofac;
using hxasync;
using heat.socialcenter.popup.gifts.presenters;
using sydenor.common.ui;
using heat.socialcenter.popup.friends.presenters;
using heat.socialcenter.popup.friends;
using heat.rings.gametablemission;
using heat.rings.gametablemission.crown;
using heat.views.ext.rings.gameTableMission;
using heat.rings.collectringspoints;
using heat.socialcenter.popup;
using heat.socialcenter.popup.unfriendconfirmation;
using heat.views.ext.social;
using heat.socialcenter.popup.onlinefriend;
using heat.socialcenter.popup.gifts.tooltip;
using heat.views.lobby.notifications;
using heat.rings.popup;
using heat.views.ext.rings.popup.mainScreen;
using heat.views.ext.rings.popup.infoScreen;
namespace lorvinor.presenters {
	public partial class PresenterFactory : global::hxautofac.IInjectable {
		
		/// <summary>
		/// Resolves the gifts presenter and builds its view as a plain UIControl. The cast on the
		/// resolved object means presenterType must map to a SocialCenterGiftsPresenter or a
		/// subtype; anything else throws InvalidCastException. A null result fails at
		/// getViewType(). The EditorBrowsable Advanced attribute only hides the method from default
		/// editor completion and does not restrict who may call it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsPresenter(global::System.Type presenterType) {
			// presenterType goes straight to Resolve, so the locator's registration for that type
			// decides which concrete object comes back, not the declared return type.
			global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter presenter = ( (global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter)(this._serviceLocator.Resolve(presenterType)) );
			// The view is requested with UIControl as the generic type argument. The list-item
			// methods further down instead ask for object and cast afterwards.
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			// initWithView runs only after the view exists, so a returned presenter is always
			// already bound to its view.
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The Facebook-connected variant of the gifts presenter follows the same three steps as
		/// the gifts presenter above. Only the cast and the return type differ.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsFacebookConnectedPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsFacebookConnectedPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsFacebookConnectedPresenter presenter = ( (global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsFacebookConnectedPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The guest variant of the gifts presenter is resolved, given a UIControl view and bound
		/// through initWithView, exactly like the two methods above.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsGuestPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsGuestPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsGuestPresenter presenter = ( (global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsGuestPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// List-item form. The view is created with object as the type argument, then cast to
		/// UIControl, and the presenter is bound through init rather than initWithView. A view that
		/// is not a UIControl throws InvalidCastException at the cast. A null view passes the cast
		/// and reaches init as null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter createAndInitializeListItem_heat_socialcenter_popup_gifts_presenters_SocialCenterBonusItemPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter presenter = ( (global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter)(this._serviceLocator.Resolve(presenterType)) );
			// The cast is the only type check on the view in this method, so a mismatch between
			// getViewType() and UIControl surfaces here.
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The friend row in the gifts list is built the same way as the bonus item above:
		/// object-typed creation, a cast to UIControl, then init.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter createAndInitializeListItem_heat_socialcenter_popup_gifts_presenters_GiftFriendPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter presenter = ( (global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Async form. It returns tcs.task right away, and no shown line completes tcs directly;
		/// the task settles only through the function objects that were given tcs.
		/// cancellationToken is forwarded only to the UI factory's view load. tcs is built with a
		/// default CancellationTokenSource, so it is not tied to that token.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::hxasync.Task<global::heat.rings.collectringspoints.RingsTooltipPresenter> createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			// The completion source is the only result channel. cont is built around it, and the
			// first continuation below also receives it.
			global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.RingsTooltipPresenter> tcs = new global::hxasync.TaskCompletionSource<global::heat.rings.collectringspoints.RingsTooltipPresenter>(default(global::hxasync.cancellation.CancellationTokenSource));
			// cont holds tcs, and throwback is built around cont alone. The catch block hands
			// exceptions to throwback, so the error path runs through throwback and cont to the
			// object that holds tcs.
			global::haxe.lang.Function cont = ( (global::haxe.lang.Function)(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_546__Fun(tcs)) );
			// throwback is created before the try block, so the catch block can use it even when
			// the first statement inside the try is what failed.
			global::haxe.lang.Function throwback = ( (global::haxe.lang.Function)(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_366__Fun(cont)) );
			try {
				// Resolve and the cast happen inside the try, so a missing registration or a wrong
				// presenter type goes to throwback instead of being thrown to the caller.
				global::heat.rings.collectringspoints.RingsTooltipPresenter presenter = ( (global::heat.rings.collectringspoints.RingsTooltipPresenter)(this._serviceLocator.Resolve(presenterType)) );
				// The view type again comes from the resolved presenter, so presenter must be
				// non-null here. getAwaiter() is taken on the view task at once and is not awaited
				// in this method.
				global::hxasync.Task<global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView> view_awaiter = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView>(presenter.getViewType(),cancellationToken).getAwaiter();
				// Two continuations are chained: the first is given the presenter, throwback and
				// tcs, and the second only throwback. This catch block sees only exceptions thrown
				// while this statement runs; failures the view task reports later are not caught
				// here. The two null arguments go to continueWith unchanged.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView>(view_awaiter).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_33__Fun(presenter,throwback,tcs), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeAsync_heat_views_ext_rings_collectRingPoints_SceneRingPopupView_heat_rings_collectringspoints_RingsTooltipPresenter_39__Fun(throwback), null, null);
			} catch (global::System.Exception ex) {
				// The caught exception is first stored in the static
				// haxe.lang.Exceptions.exception. That field is shared with the other two async
				// methods in this file and keeps whichever exception was stored last.
				global::haxe.lang.Exceptions.exception = ex;
				global::System.Exception ex1 = ex;
				object _hx_e;
				// A HaxeException is unwrapped to its obj payload, so throwback gets the thrown
				// value itself, while any other exception is passed as the System.Exception
				// object. For example, a HaxeException whose obj is a string hands throwback that
				// string, not the wrapper.
				if (( ex1 is global::haxe.lang.HaxeException )) {
					_hx_e = ((global::haxe.lang.HaxeException) (ex1) ).obj;
				} else {
					_hx_e = ex1;
				}
				object exception = _hx_e;
				// The value goes to throwback and is not rethrown, so control falls through to the
				// return below.
				throwback.__hx_invoke1_o(default(double), exception);
			}
			// This line is reached after a synchronous failure as well. The caller gets no
			// exception from this call itself; whatever outcome the caller sees comes through this
			// task.
			return tcs.task;
		}


		/// <summary>
		/// Async crown variant that loads the view from path through createWithPathAsync. Its
		/// completion source, cont, throwback, catch block and two continuations are set up like
		/// the tooltip method above. The constant true passed with the path is the only argument to
		/// the factory not taken from the caller or the presenter.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::hxasync.Task<global::heat.rings.gametablemission.crown.CrownPresenter> createAndInitializeWithPathAsync_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter(global::System.Type presenterType, string path, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.TaskCompletionSource<global::heat.rings.gametablemission.crown.CrownPresenter> tcs = new global::hxasync.TaskCompletionSource<global::heat.rings.gametablemission.crown.CrownPresenter>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function cont = ( (global::haxe.lang.Function)(new global::lorvinor.presenters.PresenterFactory_createAndInitializeWithPathAsync_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter_546__Fun(tcs)) );
			global::haxe.lang.Function throwback = ( (global::haxe.lang.Function)(new global::lorvinor.presenters.PresenterFactory_createAndInitializeWithPathAsync_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter_366__Fun(cont)) );
			try {
				// Resolving inside the try sends a bad presenterType to throwback, as in the
				// tooltip method.
				global::heat.rings.gametablemission.crown.CrownPresenter presenter = ( (global::heat.rings.gametablemission.crown.CrownPresenter)(this._serviceLocator.Resolve(presenterType)) );
				// path and cancellationToken go only to the UI factory; no other call in this
				// method receives path.
				global::hxasync.Task<global::heat.views.ext.rings.gameTableMission.SceneCrownView> view_awaiter = this._uiFactory.createWithPathAsync<global::heat.views.ext.rings.gameTableMission.SceneCrownView>(presenter.getViewType(),path,true,cancellationToken).getAwaiter();
				// No view is bound to the presenter in this method's own body. The first
				// continuation is the only object given both the presenter and tcs.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.rings.gameTableMission.SceneCrownView>(view_awaiter).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeWithPathAsync_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter_33__Fun(presenter,throwback,tcs), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializeWithPathAsync_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter_39__Fun(throwback), null, null);
			} catch (global::System.Exception ex) {
				// This writes the same shared static as the other async catch blocks, so
				// concurrent failures overwrite one another's stored exception.
				global::haxe.lang.Exceptions.exception = ex;
				global::System.Exception ex1 = ex;
				object _hx_e;
				if (( ex1 is global::haxe.lang.HaxeException )) {
					_hx_e = ((global::haxe.lang.HaxeException) (ex1) ).obj;
				} else {
					_hx_e = ex1;
				}
				object exception = _hx_e;
				// As in the tooltip method, the unwrapped value goes to throwback and execution
				// continues to the return.
				throwback.__hx_invoke1_o(default(double), exception);
			}
			// The task is returned whether or not the synchronous part threw.
			return tcs.task;
		}


		/// <summary>
		/// The sound presenter is built like a list item: its view is created as object, cast to
		/// UIControl and passed to init, so a non-UIControl view fails at the cast.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter createAndInitializeSound_heat_rings_gametablemission_GameTableMisisonSoundsPresenter(global::System.Type presenterType) {
			global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter presenter = ( (global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The collect-rings-points sound presenter follows the same object-create, cast and init
		/// steps as the game-table sound presenter above.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter createAndInitializeSound_heat_rings_collectringspoints_CollectRingsPointsSoundPresenter(global::System.Type presenterType) {
			global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter presenter = ( (global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Synchronous counterpart of the async crown method. createWithPath returns the
		/// SceneCrownView directly, with the same fixed true argument, and initWithView binds it
		/// before the presenter is returned. No cancellation token is taken, because nothing here
		/// is asynchronous.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.gametablemission.crown.CrownPresenter createAndInitializeWithPath_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter(global::System.Type presenterType, string path) {
			global::heat.rings.gametablemission.crown.CrownPresenter presenter = ( (global::heat.rings.gametablemission.crown.CrownPresenter)(this._serviceLocator.Resolve(presenterType)) );
			// The view is typed as SceneCrownView here, so the presenter receives the concrete
			// view class rather than a UIControl.
			global::heat.views.ext.rings.gameTableMission.SceneCrownView view = this._uiFactory.@createWithPath<global::heat.views.ext.rings.gameTableMission.SceneCrownView>(presenter.getViewType(),path,true);
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// This is the third way to get a CrownPresenter: synchronous and without a path, with the
		/// view requested as SceneCrownView through createAndInitialize.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.gametablemission.crown.CrownPresenter createAndInitialize_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter(global::System.Type presenterType) {
			global::heat.rings.gametablemission.crown.CrownPresenter presenter = ( (global::heat.rings.gametablemission.crown.CrownPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::heat.views.ext.rings.gameTableMission.SceneCrownView view = this._uiFactory.createAndInitialize<global::heat.views.ext.rings.gameTableMission.SceneCrownView>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The friends-tab presenter is resolved, given a UIControl view and bound through
		/// initWithView, like the gifts presenters.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_friends_presenters_SocialCenterFriendsPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The Facebook-connected friends presenter is built with the same steps as the friends
		/// presenter above; only the type differs.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsFacebookConnectedPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_friends_presenters_SocialCenterFriendsFacebookConnectedPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsFacebookConnectedPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsFacebookConnectedPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The guest friends presenter is built with the same steps; a resolved object of another
		/// type fails at the cast.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsGuestPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_friends_presenters_SocialCenterFriendsGuestPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsGuestPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsGuestPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The stub social tab presenter is built like the real tab presenters, with a plain
		/// UIControl view bound through initWithView.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.StubSocialTabPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_StubSocialTabPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.StubSocialTabPresenter presenter = ( (global::heat.socialcenter.popup.StubSocialTabPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = this._uiFactory.createAndInitialize<global::sydenor.common.ui.UIControl>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Popup form. After resolving the presenter and creating a typed ScenePopupUnfriendView,
		/// it resolves a SoundController from the same locator and reads contentManager from the
		/// new view, then passes all three to init. The view must exist before its contentManager
		/// can be read, so a null view fails at that property read, before init is reached.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupPresenter createAndInitializePopup_heat_socialcenter_popup_unfriendconfirmation_UnfriendConfirmationResult_heat_views_ext_social_ScenePopupUnfriendView_heat_socialcenter_popup_unfriendconfirmation_UnfrienConfirmationPopupPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupPresenter presenter = ( (global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::heat.views.ext.social.ScenePopupUnfriendView view = this._uiFactory.@createAndInitialize<global::heat.views.ext.social.ScenePopupUnfriendView>(presenter.getViewType());
			// SoundController is resolved by its own type rather than through presenterType, and
			// the result is cast. The locator therefore needs a registration for that type, or
			// this call fails after the view has already been created.
			global::lorvinor.sound.SoundController soundController = ( (global::lorvinor.sound.SoundController)(this._serviceLocator.Resolve(typeof(global::lorvinor.sound.SoundController))) );
			// The presenter gets the content manager that the view reports, not one resolved from
			// the locator.
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			// This init takes three arguments, unlike the one-argument init of the list items, so
			// the view, content manager and sound controller all have to be ready first.
			presenter.init(view,contentManager,soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// The friendship-request row is built in list-item form: object-typed view creation, a
		/// cast to UIControl, then init.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.FriendshipRequestPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_FriendshipRequestPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.FriendshipRequestPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.FriendshipRequestPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The empty friendship-request row is built with the same list-item steps as the request
		/// row.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendshipRequestPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_EmptyFriendshipRequestPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendshipRequestPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendshipRequestPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The empty online-friend row is built with the same list-item steps.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.EmptyOnlineFriendPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_EmptyOnlineFriendPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.EmptyOnlineFriendPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.EmptyOnlineFriendPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The empty friend row is built with the same list-item steps.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_EmptyFriendPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.EmptyFriendPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The friend row is built with the same list-item steps; an incompatible resolved type
		/// throws at the presenter cast before any view is made.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.FriendPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_FriendPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.FriendPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.FriendPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The online-friend row is built with the same list-item steps.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.OnlineFriendPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_OnlineFriendPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.OnlineFriendPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.OnlineFriendPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// The separator row is built with the same list-item steps.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.friends.presenters.list.SeparatorFriendPresenter createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_SeparatorFriendPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.friends.presenters.list.SeparatorFriendPresenter presenter = ( (global::heat.socialcenter.popup.friends.presenters.list.SeparatorFriendPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// This popup uses the same steps as the unfriend confirmation: a typed
		/// SceneFriendLiveView, a separately resolved SoundController, and the view's own
		/// contentManager, all passed to init.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter createAndInitializePopup_heat_socialcenter_popup_onlinefriend_OnlineFriendMessageResultType_heat_views_ext_social_SceneFriendLiveView_heat_socialcenter_popup_onlinefriend_OnlineFriendMessagePresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter presenter = ( (global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::heat.views.ext.social.SceneFriendLiveView view = this._uiFactory.@createAndInitialize<global::heat.views.ext.social.SceneFriendLiveView>(presenter.getViewType());
			global::lorvinor.sound.SoundController soundController = ( (global::lorvinor.sound.SoundController)(this._serviceLocator.Resolve(typeof(global::lorvinor.sound.SoundController))) );
			// The content manager is again taken from the created view, so it must be read after
			// createAndInitialize returns.
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view,contentManager,soundController);
			return presenter;
		}
		
		
		/// <summary>
		/// The gift-waiting tooltip is built as a popup: a typed SceneGiftWaitingTooltipView, a
		/// SoundController from the locator and the view's contentManager go to init together.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter createAndInitializePopup_heat_socialcenter_popup_gifts_tooltip_LobbyGiftAvailableTooltipControllerResult_heat_views_lobby_notifications_SceneGiftWaitingTooltipView_heat_socialcenter_popup_gifts_tooltip_LobbyGiftAvailableTooltipPresenter(global::System.Type presenterType) {
			global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter presenter = ( (global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::heat.views.lobby.notifications.SceneGiftWaitingTooltipView view = this._uiFactory.@createAndInitialize<global::heat.views.lobby.notifications.SceneGiftWaitingTooltipView>(presenter.getViewType());
			global::lorvinor.sound.SoundController soundController = ( (global::lorvinor.sound.SoundController)(this._serviceLocator.Resolve(typeof(global::lorvinor.sound.SoundController))) );
			global::Evtero.Content.IHierarchicContentManager contentManager = view.contentManager;
			presenter.init(view,contentManager,soundController);
			return presenter;
		}


		/// <summary>
		/// Async popup variant with the same completion source, cont, throwback and catch structure
		/// as the other two async methods. It also captures the factory instance as _gthis and
		/// passes it to the first continuation, so that continuation holds a reference to this
		/// factory. No SoundController or content manager is resolved in this method's body.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::hxasync.Task<global::heat.rings.popup.RingsPopupPresenter> createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter(global::System.Type presenterType, global::hxasync.cancellation.CancellationToken cancellationToken) {
			// _gthis is this, copied into a local so it can be handed to the continuation object.
			global::lorvinor.presenters.PresenterFactory _gthis = this;
			global::hxasync.TaskCompletionSource<global::heat.rings.popup.RingsPopupPresenter> tcs = new global::hxasync.TaskCompletionSource<global::heat.rings.popup.RingsPopupPresenter>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function cont = ( (global::haxe.lang.Function)(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_546__Fun(tcs)) );
			global::haxe.lang.Function throwback = ( (global::haxe.lang.Function)(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_366__Fun(cont)) );
			try {
				global::heat.rings.popup.RingsPopupPresenter presenter = ( (global::heat.rings.popup.RingsPopupPresenter)(this._serviceLocator.Resolve(presenterType)) );
				// The view is loaded with createAndInitializeAsync using the presenter's view
				// type, and the caller's token is forwarded only to that call.
				global::hxasync.Task<global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView> view_awaiter = this._uiFactory.createAndInitializeAsync<global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView>(presenter.getViewType(),cancellationToken).getAwaiter();
				// The first continuation gets the presenter, _gthis, throwback and tcs, and the
				// second again only throwback. Only failures thrown while this statement runs
				// reach the catch block below.
				global::hxasync.tools.AsyncCallStack.csWrap<global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView>(view_awaiter).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_33__Fun(presenter,_gthis,throwback,tcs), null, null).continueWith<object>(new global::lorvinor.presenters.PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsPopupPresenter_39__Fun(throwback), null, null);
			} catch (global::System.Exception ex) {
				// This is the same shared static written by the other async catch blocks in this
				// file.
				global::haxe.lang.Exceptions.exception = ex;
				global::System.Exception ex1 = ex;
				object _hx_e;
				if (( ex1 is global::haxe.lang.HaxeException )) {
					_hx_e = ((global::haxe.lang.HaxeException) (ex1) ).obj;
				} else {
					_hx_e = ex1;
				}
				object exception = _hx_e;
				// The payload goes to throwback and is not rethrown, as in the two other async
				// methods.
				throwback.__hx_invoke1_o(default(double), exception);
			}
			return tcs.task;
		}


		/// <summary>
		/// The rings popup sound presenter is built in list-item form: object-typed view, a cast to
		/// UIControl, then init.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.popup.RingsPopupSoundsPresenter createAndInitializeSound_heat_rings_popup_RingsPopupSoundsPresenter(global::System.Type presenterType) {
			global::heat.rings.popup.RingsPopupSoundsPresenter presenter = ( (global::heat.rings.popup.RingsPopupSoundsPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::sydenor.common.ui.UIControl view = ( (global::sydenor.common.ui.UIControl)(this._uiFactory.createAndInitialize<object>(presenter.getViewType())) );
			presenter.init(view);
			return presenter;
		}


		/// <summary>
		/// Takes the view from the caller instead of creating one, so _uiFactory is not used and
		/// getViewType() is never called. The parameter type, SceneRingsPopupView, matches the view
		/// type the async rings popup method loads. The presenter is bound through initWithView and
		/// returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.popup.RingsFtuePresenter createWithView_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsFtuePresenter(global::System.Type presenterType, global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView view) {
			global::heat.rings.popup.RingsFtuePresenter presenter = ( (global::heat.rings.popup.RingsFtuePresenter)(this._serviceLocator.Resolve(presenterType)) );
			// A null view passed by the caller reaches initWithView unchanged, since this method
			// does not check it.
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Builds the rings info-screen presenter in the usual order: resolve, create a typed
		/// SceneInfoScreenView, then initWithView.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public virtual global::heat.rings.popup.RingsPopupMoreInfoPresenter createAndInitialize_heat_views_ext_rings_popup_infoScreen_SceneInfoScreenView_heat_rings_popup_RingsPopupMoreInfoPresenter(global::System.Type presenterType) {
			global::heat.rings.popup.RingsPopupMoreInfoPresenter presenter = ( (global::heat.rings.popup.RingsPopupMoreInfoPresenter)(this._serviceLocator.Resolve(presenterType)) );
			global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView view = this._uiFactory.createAndInitialize<global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
	}
}
