/*
 * Builds presenters in two steps: resolve one from the Autofac container in _serviceLocator by the
 * runtime Type passed in, then bind it to a view. The list-item methods take the view type from
 * the resolved presenter's getViewType, so the presenter must exist before _uiFactory builds its
 * view, and init runs last. The age-wheel and cell-background methods keep that order but ask
 * _uiFactory for a typed view. The two createWithView methods build no view and bind the caller's
 * SceneView. All of it is synchronous: a failed resolve, cast or view build throws straight to the
 * caller.
 */
namespace lorvinor.presenters {
	using System;
	using System.ComponentModel;
	
	/// <summary>
	/// The factory methods that the list bindings, the lobby's table cells, the age wheel and the lobby's
	/// bottom panel and megabonus indicator call: each resolves its presenter and binds it to a view,
	/// the one the presenter names or, for the lobby panels, the lobby view given; then it hands
	/// the presenter back.
	/// </summary>
	public partial class PresenterFactory : global::hxautofac.IInjectable {
		/// <summary>
		/// Hidden from IDE completion by EditorBrowsableState.Never, but still public and virtual,
		/// so a subclass can change how this item is built.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter createAndInitializeListItem_heat_leagueinfo_presenters_LeagueBenefitsItemPresenter(global::System.Type presenterType) {
			// The local holds the same container object that is passed to Resolve; it changes
			// nothing about the lookup.
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			// presenterType may name LeagueBenefitsItemPresenter or a subtype registered with the
			// container; Autofac throws if nothing is registered for it, and the cast throws
			// InvalidCastException if the resolved object is of another type.
			global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter instance = ((global::heat.leagueinfo.presenters.LeagueBenefitsItemPresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			// The view comes from whatever type the resolved presenter reports, so a subtype can
			// choose its own view; the untyped result is cast to UIControl, the type handed to
			// init.
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			// Binding is the last step, so the presenter handed back is already attached to its
			// view.
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Prize-list row, built in the same resolve, getViewType, init order as above; each method
		/// repeats those steps, so editing one leaves the others unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter createAndInitializeListItem_heat_lobby_league_prizespanel_prizeslist_LeagueChipsAndCrownsPrizeItemPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			// The cast throws if presenterType resolves to something other than a
			// LeagueChipsAndCrownsPrizeItemPresenter.
			global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter instance = ((global::heat.lobby.league.prizespanel.prizeslist.LeagueChipsAndCrownsPrizeItemPresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Separator rows in the prize list are built like any other row, through their own
		/// presenter and the view it names.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter createAndInitializeListItem_heat_lobby_league_prizespanel_prizeslist_LeaguePrizeSeparatorPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter instance = ((global::heat.lobby.league.prizespanel.prizeslist.LeaguePrizeSeparatorPresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Header for an empty room; built the same way as RoomHeaderPresenter below, with whatever
		/// view its own getViewType returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter createAndInitializeListItem_pf_presenters_lobby_EmptyRoomHeaderPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter instance = ((global::lorvinor.presenters.lobby.EmptyRoomHeaderPresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Regular table cell; special cells go through SpecialTablePresenter below, each getting
		/// the view its presenter names.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.lobby.RegularTablePresenter createAndInitializeListItem_pf_presenters_lobby_RegularTablePresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.lobby.RegularTablePresenter instance = ((global::lorvinor.presenters.lobby.RegularTablePresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Room header row: resolve, make the view its presenter names, init, return.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.lobby.RoomHeaderPresenter createAndInitializeListItem_pf_presenters_lobby_RoomHeaderPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.lobby.RoomHeaderPresenter instance = ((global::lorvinor.presenters.lobby.RoomHeaderPresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Special table cell; apart from the types, identical to the regular table method above.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.lobby.SpecialTablePresenter createAndInitializeListItem_pf_presenters_lobby_SpecialTablePresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.lobby.SpecialTablePresenter instance = ((global::lorvinor.presenters.lobby.SpecialTablePresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Option row of the server-select popup, built like the lobby rows.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter createAndInitializeListItem_pf_presenters_popup_serverselect_ConfigSelectOptionItemPresenter(global::System.Type presenterType) {
			global::Autofac.IComponentContext serviceLocator = this._serviceLocator;
			global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter instance = ((global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter) (global::Autofac.ResolutionExtensions.Resolve(serviceLocator, presenterType)) );
			global::sydenor.common.ui.UIControl view = ((global::sydenor.common.ui.UIControl) (this._uiFactory.createAndInitialize<object>(instance.getViewType())) );
			instance.init(view);
			return instance;
		}
		
		
		/// <summary>
		/// Age-wheel year: the view is requested as AgeListView through the generic argument of
		/// createAndInitialize, while its concrete type still comes from getViewType, so no cast of
		/// the view is written here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.popup.agegate.YearPresenter createAndInitialize_heat_views_common_commonPopups_AgeListView_pf_presenters_popup_agegate_YearPresenter(global::System.Type presenterType) {
			// Resolves straight from _serviceLocator, without the local copy the list-item methods
			// make; the effect is the same.
			global::lorvinor.presenters.popup.agegate.YearPresenter presenter = ((global::lorvinor.presenters.popup.agegate.YearPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._serviceLocator, presenterType)) );
			global::heat.views.common.commonPopups.AgeListView view = this._uiFactory.createAndInitialize<global::heat.views.common.commonPopups.AgeListView>(presenter.getViewType());
			presenter.init(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Special table cell background: binding goes through initWithView rather than init, onto
		/// a SceneTableBackgroundsSpecialView.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.SpecialTableCellBackgroundPresenter createAndInitialize_heat_views_lobby_selectTable_roomBackgrounds_SceneTableBackgroundsSpecialView_pf_presenters_SpecialTableCellBackgroundPresenter(global::System.Type presenterType) {
			global::lorvinor.presenters.SpecialTableCellBackgroundPresenter presenter = ((global::lorvinor.presenters.SpecialTableCellBackgroundPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._serviceLocator, presenterType)) );
			global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView view = this._uiFactory.createAndInitialize<global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Regular cell background; the counterpart of the method above, with
		/// SceneTableBackgroundsView in place of the special view.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::lorvinor.presenters.TableCellBackgroundPresenter createAndInitialize_heat_views_lobby_selectTable_roomBackgrounds_SceneTableBackgroundsView_pf_presenters_TableCellBackgroundPresenter(global::System.Type presenterType) {
			global::lorvinor.presenters.TableCellBackgroundPresenter presenter = ((global::lorvinor.presenters.TableCellBackgroundPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._serviceLocator, presenterType)) );
			global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView view = this._uiFactory.createAndInitialize<global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView>(presenter.getViewType());
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// No view is built here: the caller's SceneView is bound as given, so that lobby view must
		/// exist before this call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::heat.lobby.presenters.LobbyBottomPanelPresenter createWithView_heat_lobby_presenters_LobbyBottomPanelView_heat_lobby_presenters_LobbyBottomPanelPresenter(global::System.Type presenterType, global::heat.views.lobby.selectTable.SceneView view) {
			// Only the container is used; _uiFactory takes no part in this path.
			global::heat.lobby.presenters.LobbyBottomPanelPresenter presenter = ((global::heat.lobby.presenters.LobbyBottomPanelPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._serviceLocator, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
		
		
		/// <summary>
		/// Same shape as the bottom-panel method: both take the lobby's SceneView, so one scene can
		/// be handed to each presenter in turn.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::heat.megabonus.MegabonusLobbyIndicatorPresenter createWithView_heat_megabonus_MegabonusLobbyIndicatorView_heat_megabonus_MegabonusLobbyIndicatorPresenter(global::System.Type presenterType, global::heat.views.lobby.selectTable.SceneView view) {
			global::heat.megabonus.MegabonusLobbyIndicatorPresenter presenter = ((global::heat.megabonus.MegabonusLobbyIndicatorPresenter) (global::Autofac.ResolutionExtensions.Resolve(this._serviceLocator, presenterType)) );
			presenter.initWithView(view);
			return presenter;
		}
	}
}
