/*
 * onInit builds the shared sounds view and the four page presenters, each resolved from the
 * container, given a view from the UI factory and registered by addPage; pages one to three
 * forward showNextPage here, and page four gets the league groups and the player's group id.
 * _currentPage indexes _pages and changes only in moveToPage, which picks the slide directions and
 * the background state and then calls updateNavigation for the dots and buttons. Dispose unhooks
 * the buttons and disposes every page.
 */
namespace heat.leagueinfo.presenters {
	/// <summary>
	/// The league info popup: four pages (the leagues, who the player competes with, the world
	/// table and the benefits of each league group) that slide in turn, moved by the next and back
	/// buttons or by a page's own animation when it is done, with the background and the page dots
	/// following. The benefits page lists the league groups and marks the player's.
	/// </summary>
	public class LeagueInfoPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit, global::heat.views.ext.leagueInfoDivisions.SceneLeagueInfoView>, global::System.IDisposable {
		/// <summary>
		/// Opening starts at index 0 with no pages until onInit adds them.
		/// </summary>
		public LeagueInfoPopupPresenter(global::britevex.shared.UIFactory uiFactory, global::Autofac.IComponentContext componentContext, global::lorvinor.leagueservice.LeagueService leagueService) : base() {
			this._uiFactory = uiFactory;
			this._componentContext = componentContext;
			this._leagueService = leagueService;
			this._pages = new global::Array<object>();
			this._currentPage = 0;
		}
		
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::Autofac.IComponentContext _componentContext;
		
		public global::lorvinor.leagueservice.LeagueService _leagueService;
		
		public global::heat.views.ext.leagueInfoDivisions.SoundsView _sounds;
		
		/// <summary>
		/// The pages (ILeagueInfoPage) in their order.
		/// </summary>
		public global::Array<object> _pages;
		
		public int _currentPage;
		
		public override global::System.Type getViewType() {
			return typeof(global::heat.views.ext.leagueInfoDivisions.SceneLeagueInfoView);
		}
		
		
		public override void onInit() {
			global::heat.views.ext.leagueInfoDivisions.SceneLeagueInfoView view = this.popup.view;
			// Made first because addPage hands it to every page.
			this._sounds = this._uiFactory.createAndInitialize<global::heat.views.ext.leagueInfoDivisions.SoundsView>(typeof(global::heat.views.ext.leagueInfoDivisions.SoundsView));
			view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ));
			// The order of the addPage calls sets each page's index: page1 is 0 and page4 is 3.
			global::heat.leagueinfo.presenters.LeagueInfoPage1Presenter page1 = ((global::heat.leagueinfo.presenters.LeagueInfoPage1Presenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.leagueinfo.presenters.LeagueInfoPage1Presenter))) );
			page1.initWithView(this._uiFactory.createAndInitialize<global::heat.views.ext.leagueInfoDivisions.ScenePage1View>(page1.getViewType()));
			page1.showNextPage.add(new global::haxe.lang.Closure(this, "showNextPage", 564909823));
			this.addPage(page1, page1.view);
			global::heat.leagueinfo.presenters.LeagueInfoPage2Presenter page2 = ((global::heat.leagueinfo.presenters.LeagueInfoPage2Presenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.leagueinfo.presenters.LeagueInfoPage2Presenter))) );
			page2.initWithView(this._uiFactory.createAndInitialize<global::heat.views.ext.leagueInfoDivisions.ScenePage2View>(page2.getViewType()));
			page2.showNextPage.add(new global::haxe.lang.Closure(this, "showNextPage", 564909823));
			this.addPage(page2, page2.view);
			global::heat.leagueinfo.presenters.LeagueInfoPage3Presenter page3 = ((global::heat.leagueinfo.presenters.LeagueInfoPage3Presenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.leagueinfo.presenters.LeagueInfoPage3Presenter))) );
			page3.initWithView(this._uiFactory.createAndInitialize<global::heat.views.ext.leagueInfoDivisions.ScenePage3View>(page3.getViewType()));
			page3.showNextPage.add(new global::haxe.lang.Closure(this, "showNextPage", 564909823));
			this.addPage(page3, page3.view);
			global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter page4 = ((global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.leagueinfo.presenters.LeagueInfoPage4Presenter))) );
			page4.initWithView(this._uiFactory.createAndInitialize<global::heat.views.ext.leagueInfoDivisions.ScenePage4View>(page4.getViewType()));
			// Page four does not forward showNextPage, so its own events never move the popup.
			this.addPage(page4, page4.view);
			// Both values are read from the league service only once, when the popup is built.
			page4.setData(this.getLeagueGroups(), this.getCurrentLeagueGroupId());
			view.btnClose.Clicked += this.onCloseClicked;
			view.btnNext.Clicked += this.showNextPage;
			view.btnBack.Clicked += this.showPreviousPage;
			// These parts start empty; onPopupShow later shows the popup.
			view.leagueInfo_EmptyPopup();
			view.contLearnMore_EmptyBtn();
			view.ftue_FtueEmpty();
		}
		
		
		public virtual void addPage(global::heat.leagueinfo.ILeagueInfoPage page, global::Evtero.Scene.V3.AbstractNode pageView) {
			// Each page gets the same SoundsView, its view joins content_pages, and the page is
			// appended to _pages.
			page.setupSounds(this._sounds);
			((global::Evtero.Scene.V3.ContainerNode) (this.popup.view.content_pages) ).AddChild(pageView);
			this._pages.push(page);
		}
		
		
		/// <summary>
		/// Each league group once, in the order of the leagues list.
		/// </summary>
		public virtual global::Array<object> getLeagueGroups() {
			global::Array<object> groups = new global::Array<object>();
			global::Array<object> leagues = this._leagueService.leagues;
			// With no leagues list, page four gets an empty list.
			if (( leagues == null )) {
				return groups;
			}
			
			global::Array<int> groupIds = new global::Array<int>();
			int i = 0;
			while (( i < leagues.length )) {
				global::lorvinor.leagueservice.data.league.LeagueDataDto league = ((global::lorvinor.leagueservice.data.league.LeagueDataDto) (leagues[i]) );
				i++;
				// Leagues without a group are skipped and the first group object per id is kept:
				// groups with ids 2, 2, 5, none, 2 give [2, 5].
				if (( ( league.leagueGroup != null ) && ( groupIds.indexOf(league.leagueGroup.id, default(global::haxe.lang.Null<int>)) < 0 ) )) {
					groupIds.push(league.leagueGroup.id);
					groups.push(league.leagueGroup);
				}
				
			}
			
			return groups;
		}
		
		
		/// <summary>
		/// The group of the player's league; 0 when it is not known.
		/// </summary>
		public virtual int getCurrentLeagueGroupId() {
			if (!(this._leagueService.get_hasLeagueData())) {
				// Without league data the group id is 0.
				return 0;
			}
			
			// The player's league is looked up by leagueId; if it is not found or has no group,
			// the result is 0 as well.
			global::lorvinor.leagueservice.data.league.LeagueDataDto league = this._leagueService.getLeague(this._leagueService.leagueData.league.leagueId);
			return ( ( ( league == null ) || ( league.leagueGroup == null ) ) ? 0 : league.leagueGroup.id );
		}
		
		
		public override void onPopupShow() {
			this.popup.view.leagueInfo_ShowPopup();
			// Starts at the first background and shows the page at index 0.
			this.popup.view.background_Page1();
			((global::heat.leagueinfo.ILeagueInfoPage) (this._pages[0]) ).showFromRight();
			this.updateNavigation();
		}
		
		
		public virtual void showNextPage() {
			// With four pages the last index is 3, so a call there does nothing.
			if (( this._currentPage < ( this._pages.length - 1 ) )) {
				this.moveToPage(( this._currentPage + 1 ));
			}
			
		}
		
		
		public virtual void showPreviousPage() {
			// Does nothing on the first page.
			if (( this._currentPage > 0 )) {
				this.moveToPage(( this._currentPage - 1 ));
			}
			
		}
		
		
		/// <summary>
		/// The page left slides out to the side it goes to and the new one slides in from the
		/// other; the background moves between the two pages' numbers.
		/// </summary>
		public virtual void moveToPage(int pageIndex) {
			global::heat.leagueinfo.ILeagueInfoPage current = ((global::heat.leagueinfo.ILeagueInfoPage) (this._pages[this._currentPage]) );
			global::heat.leagueinfo.ILeagueInfoPage next = ((global::heat.leagueinfo.ILeagueInfoPage) (this._pages[pageIndex]) );
			// The callers pass only a neighbour index, so the two indexes never match here.
			if (( pageIndex > this._currentPage )) {
				current.hideToLeft();
				next.showFromRight();
			}
			else {
				current.hideToRight();
				next.showFromLeft();
			}
			
			// The name is built from the old and new index plus one, e.g. going from index 0 to 1
			// gives background_Page1To2, and callField calls the view method of that name.
			string backgroundState = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("background_Page", global::haxe.lang.Runtime.toString(( this._currentPage + 1 ))), "To"), global::haxe.lang.Runtime.toString(( pageIndex + 1 )));
			global::haxe.lang.Runtime.callField(this.popup.view, backgroundState, global::haxe.lang.FieldLookup.hash(backgroundState), default(global::Array));
			// Updated only after the background name has read the old value.
			this._currentPage = pageIndex;
			this.updateNavigation();
		}
		
		
		/// <summary>
		/// The dots mark the page; back shows past the first page, next before the last one.
		/// </summary>
		public virtual void updateNavigation() {
			// Index 2 gives dots_Page3, called on the view by name.
			string dotsState = global::haxe.lang.Runtime.concat("dots_Page", global::haxe.lang.Runtime.toString(( this._currentPage + 1 )));
			global::haxe.lang.Runtime.callField(this.popup.view, dotsState, global::haxe.lang.FieldLookup.hash(dotsState), default(global::Array));
			if (( this._currentPage > 0 )) {
				this.popup.view.contBack_ShowBtn();
			}
			else {
				this.popup.view.contBack_HideBtn();
			}
			
			// The next button hides on index 3, matching the limit in showNextPage.
			if (( this._currentPage < ( this._pages.length - 1 ) )) {
				this.popup.view.contNext_ShowBtn();
			}
			else {
				this.popup.view.contNext_HideBtn();
			}
			
		}
		
		
		public virtual void onCloseClicked() {
			// The hide state is sent before doClose hands back Unit.NOTHING as the popup's result.
			this.popup.view.leagueInfo_HidePopup();
			this.popup.doClose(global::Unit.NOTHING);
		}
		
		
		public virtual void Dispose() {
			// Removing the same method groups detaches the handlers added in onInit.
			this.popup.view.btnClose.Clicked -= this.onCloseClicked;
			this.popup.view.btnNext.Clicked -= this.showNextPage;
			this.popup.view.btnBack.Clicked -= this.showPreviousPage;
			int i = 0;
			while (( i < this._pages.length )) {
				((global::heat.leagueinfo.ILeagueInfoPage) (this._pages[i]) ).dispose();
				i++;
			}
			
			// Replacing the list means a second Dispose does not dispose any page again.
			this._pages = new global::Array<object>();
		}
		
		
	}
}
