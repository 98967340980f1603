/*
 * The constructor creates the closeClicked signal and takes the lobby's generic sounds.
 * initWithView must run before any other member, because it stores the view, hooks the close
 * button and sets up button sounds, and all other members read the view. The owner fills the panel
 * through the setters, opens and closes it through the view's calls, listens to closeClicked, and
 * calls Dispose to undo the hooks.
 */
namespace heat.lobby.league.prizespanel {
	/// <summary>
	/// Presenter for the league prize panel that shows the chips and the crowns (ring points) of
	/// each place. It fills the first-place photo, both prize texts and the content into a
	/// CrownsOnPlacesView, plays button sounds, and raises closeClicked when the close button is
	/// pressed.
	/// </summary>
	public class ChipsAndCrownsLeaguePrizesPanelPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::heat.lobby.league.prizespanel.ILeaguePrizePanel {
		public ChipsAndCrownsLeaguePrizesPanelPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ChipsAndCrownsLeaguePrizesPanelPresenter(global::lorvinor.sound.SoundController soundController) {
			global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter.__hx_ctor_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter(this, soundController);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizespanel_ChipsAndCrownsLeaguePrizesPanelPresenter(global::heat.lobby.league.prizespanel.ChipsAndCrownsLeaguePrizesPanelPresenter __hx_this, global::lorvinor.sound.SoundController soundController) {
			__hx_this.closeClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			// The generic sounds are taken for the LOBBY key; they serve initWithView and Dispose.
			__hx_this._genericSound = soundController.getGenericSound("LOBBY");
		}
		
		
		public global::momo.signals.SignalBase0 closeClicked;
		
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;
		
		public global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView view;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			// Returns this presenter itself, whatever TView_c is.
			return this;
		}
		
		
		public virtual void initWithView(object view) {
			// The untyped overload casts and forwards; a view of another type fails at the cast.
			this.initWithView(((global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView view) {
			this.view = view;
			// The method is subscribed as a handler, and Dispose removes the same method, so the
			// two must stay paired.
			this.view.btnClose.Clicked += this.onCloseClicked;
			this._genericSound.initButtonsSound(this.view, null);
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.ext.prizesOnPlaces.CrownsOnPlacesView);
		}
		
		
		public virtual void setFirstPlacePhoto(global::Evtero.Scene.V3.AbstractNode photo) {
			// The photo is added, never replaced, so a second call leaves both photos in
			// photoCont.
			this.view.photoCont.AddChild(photo);
		}
		
		
		public virtual global::Evtero.Size getFirstPlacePhotoSize() {
			// Read from photoCont's bounding rectangle at the time of the call.
			return this.view.photoCont.BoundingRect.Size;
		}
		
		
		public virtual void setContent(global::Evtero.Scene.V3.AbstractNode node) {
			((global::Evtero.Scene.V3.ContainerNode) (this.view.contentPrize) ).AddChild(node);
		}
		
		
		public virtual void setFirstPlaceChipsPrize(string text) {
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLeaderChipsPrize) ).FormattedTextLine.Text = text;
		}
		
		
		public virtual void setFirstPlaceCrownsPrize(string text) {
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLeaderRingPointsPrize) ).FormattedTextLine.Text = text;
		}
		
		
		public virtual void openPanel() {
			this.view.crownsOnPlaces_PrizeOpen();
		}
		
		
		public virtual void closePanel() {
			this.view.crownsOnPlaces_PrizeClose();
		}
		
		
		public virtual void onCloseClicked() {
			// Emitting is the only effect; closing the panel is left to whoever listens.
			this.closeClicked.emit();
		}
		
		
		public virtual void Dispose() {
			// Needs the view stored by initWithView; it unhooks the close button and releases the
			// button sounds set up there.
			this.view.btnClose.Clicked -= this.onCloseClicked;
			this._genericSound.disposeButtonsSound(this.view);
		}
		
		
	}
}
