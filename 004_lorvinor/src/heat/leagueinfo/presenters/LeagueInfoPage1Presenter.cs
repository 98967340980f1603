/*
 * initWithView attaches a ParamEventFilter to the view's page container and maps named page events
 * to handlers that emit showNextPage or play a sound from the SoundsView passed to setupSounds.
 * The popup presenter calls the slide methods when moving between pages and later calls dispose,
 * which detaches the filter, drops its listeners and disposes the view. initWithView must come
 * before the slide, enable and dispose methods, and setupSounds before any sound event arrives, as
 * view and _sounds are null until then.
 */
namespace heat.leagueinfo.presenters {
	/// <summary>
	/// The first page of the league info screen: the leagues and the player's place among them.
	/// It relays the page animation's events as sound cues and as the request to move on to the
	/// next page. Being first, it shows without sliding in and never leaves to the right.
	/// </summary>
	public class LeagueInfoPage1Presenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object>, global::heat.leagueinfo.ILeagueInfoPage {
		/// <summary>
		/// Leaves showNextPage and the filter null.
		/// </summary>
		public LeagueInfoPage1Presenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public LeagueInfoPage1Presenter() {
			global::heat.leagueinfo.presenters.LeagueInfoPage1Presenter.__hx_ctor_heat_leagueinfo_presenters_LeagueInfoPage1Presenter(this);
		}
		
		
		public static void __hx_ctor_heat_leagueinfo_presenters_LeagueInfoPage1Presenter(global::heat.leagueinfo.presenters.LeagueInfoPage1Presenter __hx_this) {
			// Made here so showNextPage can be subscribed to as soon as the presenter is resolved.
			__hx_this.showNextPage = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._pageEventFilter = new global::momo.system.ParamEventFilter();
		}
		
		
		public global::heat.views.ext.leagueInfoDivisions.ScenePage1View view;
		
		public global::heat.views.ext.leagueInfoDivisions.SoundsView _sounds;
		
		public global::momo.system.ParamEventFilter _pageEventFilter;
		
		public global::momo.signals.SignalBase0 showNextPage;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			// Returns this page whatever TView_c is.
			return this;
		}
		
		
		public virtual void initWithView(object view) {
			// A view of any other type fails the cast with an InvalidCastException.
			this.initWithView(((global::heat.views.ext.leagueInfoDivisions.ScenePage1View) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.ext.leagueInfoDivisions.ScenePage1View view) {
			this.view = view;
			((global::Evtero.Scene.V3.ContainerNode) (view.page) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._pageEventFilter) ));
			// Each name must match an event the page view sends; an event with no listener here is
			// ignored by this page.
			this._pageEventFilter.addEventListener("scrollNextPage", new global::haxe.lang.Closure(this, "onScrollNextPageEvent", 1795857836));
			this._pageEventFilter.addEventListener("firstLeagueScreen", new global::haxe.lang.Closure(this, "onFirstLeagueScreenEvent", 609838030));
			this._pageEventFilter.addEventListener("secondLeagueScreen", new global::haxe.lang.Closure(this, "onSecondLeagueScreenEvent", 95176236));
			this._pageEventFilter.addEventListener("userImage", new global::haxe.lang.Closure(this, "onUserImageEvent", 651894377));
			this._pageEventFilter.addEventListener("sndShowPage1", new global::haxe.lang.Closure(this, "onShowPageSoundEvent", 1059641046));
		}
		
		
		public virtual void disablePage() {
			// enablePage clears the flag again.
			this.view.BlockEvents = true;
		}
		
		
		public virtual void enablePage() {
			this.view.BlockEvents = false;
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.ext.leagueInfoDivisions.ScenePage1View);
		}
		
		
		public virtual void dispose() {
			((global::Evtero.Scene.V3.ContainerNode) (this.view.page) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._pageEventFilter) ));
			this._pageEventFilter.removeAllEventListeners();
			((global::Evtero.Components.GameComponent) (this.view) ).Dispose();
		}
		
		
		public virtual void setupSounds(global::sydenor.common.ui.UIControl sounds) {
			// Cast through object; a control that is not a SoundsView fails the cast.
			this._sounds = ((global::heat.views.ext.leagueInfoDivisions.SoundsView) (((object) (sounds) )) );
		}
		
		
		public virtual void hideToLeft() {
			this.view.page_HideToLeft();
		}
		
		
		public virtual void hideToRight() {
			// The popup calls this only when moving to a lower index, which never starts from the
			// first page.
			this.view.page_Empty();
		}
		
		
		public virtual void showFromLeft() {
			this.view.page_ShowFromLeft();
		}
		
		
		public virtual void showFromRight() {
			// Called by onPopupShow for the opening page; moving forward never lands on index 0,
			// and going back uses showFromLeft.
			this.view.page_Show();
		}
		
		
		public virtual void onScrollNextPageEvent() {
			// The popup moves on only when this is not the last page.
			this.showNextPage.emit();
		}
		
		
		public virtual void onFirstLeagueScreenEvent() {
			// Needs setupSounds to have run, or _sounds is null.
			this._sounds.firstLeagueScreenSound.Play();
		}
		
		
		public virtual void onSecondLeagueScreenEvent() {
			this._sounds.secondLeagueScreenSound.Play();
		}
		
		
		public virtual void onUserImageEvent() {
			this._sounds.userImageSound.Play();
		}
		
		
		public virtual void onShowPageSoundEvent() {
			this._sounds.showPage1Sound.Play();
		}
		
		
	}
}
