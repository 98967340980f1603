/*
 * Popup presenter on a generic UIControl view whose parts are fetched by name through
 * Runtime.getField and Runtime.callField. onInit creates the ProfilePlayerPresenter via
 * PresenterFactory, adds its view and a SoundsView to userContMain, and wires the three buttons.
 * showLoading, displayPlayer and showError are then driven from outside with the outcome of each
 * load. Arrow clicks are raised on playerSwitchRequested so that a listener can pick the next
 * player. dispose undoes the button wiring and disposes the player presenter.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The profile popup: one player's card (a ProfilePlayerPresenter on the user panel) in the
	/// popup's main container, the loader while a profile loads, the close button, and the arrows
	/// that ask for the previous or the next player of the list (playerSwitchRequested: -1 or 1).
	/// The profile scenes differ in class but not in their parts, which are read by name.
	/// </summary>
	public class ProfilePopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.profile.ProfilePopupResult, global::sydenor.common.ui.UIControl>, global::hxautofac.IInjectable
	{
		public ProfilePopupPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.UIFactory uiFactory) : base()
		{
			// Switching is on by default; setArrows and both arrow handlers check _swipeAllowed.
			this._swipeAllowed = true;
			this._presenterFactory = presenterFactory;
			this._uiFactory = uiFactory;
			this.playerSwitchRequested = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.profile.ProfilePlayerPresenter _mainPlayer;
		
		/// <summary>
		/// Whether the arrows may switch to another player.
		/// </summary>
		public bool _swipeAllowed;
		
		/// <summary>
		/// Carries the direction of a requested switch: -1 for the top arrow, 1 for the bottom one.
		/// </summary>
		public global::momo.signals.SignalBase1<int> playerSwitchRequested;
		
		public virtual global::lorvinor.profile.ProfilePlayerPresenter typedPlayerPresenter
		{
			get
			{
				return this._mainPlayer;
			}
			
		}
		
		
		public virtual global::lorvinor.profile.ProfilePlayerPresenter createPlayerPresenter()
		{
			// Virtual, so a subclass can supply a different player presenter; onInit stores
			// whatever it returns as _mainPlayer.
			return this._presenterFactory.createAndInitialize_heat_views_lobby_popups_profile_UserPanelView_pf_profile_ProfilePlayerPresenter(typeof(global::lorvinor.profile.ProfilePlayerPresenter));
		}
		
		
		public virtual global::Evtero.Scene.V3.Widgets.ButtonNode getButton(string name, int hash)
		{
			// Every button access goes through here, so onInit, setArrows and dispose all depend
			// on the scene naming its buttons btnClose, btnArrowTop and btnArrowBottom.
			return ((global::Evtero.Scene.V3.Widgets.ButtonNode) (global::haxe.lang.Runtime.getField(this.popup.view, name, hash, true)) );
		}
		
		
		public override void onInit()
		{
			// The player presenter must exist before anything else here, because its view and
			// sounds are what get added to userContMain.
			this._mainPlayer = this.createPlayerPresenter();
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.popup.view, "userContMain", 909643958, true)) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._mainPlayer.view) ));
			// The SoundsView is stored on the player presenter before it is added, and it goes
			// into the container after the player view.
			this._mainPlayer.sounds = this._uiFactory.createAndInitialize<global::heat.views.lobby.popups.profile.SoundsView>(typeof(global::heat.views.lobby.popups.profile.SoundsView));
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.popup.view, "userContMain", 909643958, true)) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._mainPlayer.sounds) ));
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.getButton("btnClose", 333166524)) ).Clicked += new global::System.Action(this.onClose);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.getButton("btnArrowTop", 1913545416)) ).Clicked += new global::System.Action(this.onPreviousPlayer);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.getButton("btnArrowBottom", 1717456024)) ).Clicked += new global::System.Action(this.onNextPlayer);
		}
		
		
		public override void onPopupShow()
		{
			// onShowEnded runs as soon as the profile_ProfileShow call returns; in this class it
			// does nothing and is there to be overridden.
			global::haxe.lang.Runtime.callField(this.popup.view, "profile_ProfileShow", 1969142608, null);
			this.onShowEnded();
		}
		
		
		public virtual void onShowEnded()
		{
		}
		
		
		/// <summary>
		/// The arrows show only where there is a player to switch to.
		/// </summary>
		public virtual void setArrows(bool hasPrevious, bool hasNext)
		{
			((global::Evtero.Components.GameComponent) (this.getButton("btnArrowTop", 1913545416)) ).Visible = ( this._swipeAllowed && hasPrevious );
			((global::Evtero.Components.GameComponent) (this.getButton("btnArrowBottom", 1717456024)) ).Visible = ( this._swipeAllowed && hasNext );
		}
		
		
		public virtual void showLoading()
		{
			global::haxe.lang.Runtime.callField(this.popup.view, "loader_LoaderShow", 1857157820, null);
			// The loader appears and the card is reset to its no-data state together, so an
			// earlier player's data is not visible while the next one loads.
			this._mainPlayer.showNoData();
		}
		
		
		public virtual void displayPlayer(global::lorvinor.profile.PlayerProfileModel playerModel)
		{
			// displayPlayer and showError both hide the loader first, so either outcome of a load
			// ends the loading state.
			global::haxe.lang.Runtime.callField(this.popup.view, "loader_LoaderHide", 1735219841, null);
			this._mainPlayer.displayData(playerModel, true);
		}
		
		
		public virtual void showError()
		{
			global::haxe.lang.Runtime.callField(this.popup.view, "loader_LoaderHide", 1735219841, null);
			this._mainPlayer.showError();
		}
		
		
		public virtual void onPreviousPlayer()
		{
			// With switching turned off, a click does nothing, even if the arrow was never hidden.
			if (this._swipeAllowed)
			{
				this.playerSwitchRequested.emit(-1);
			}
			
		}
		
		
		public virtual void onNextPlayer()
		{
			if (this._swipeAllowed)
			{
				this.playerSwitchRequested.emit(1);
			}
			
		}
		
		
		public virtual void onClose()
		{
			this.popup.doClose(global::lorvinor.profile.ProfilePopupResult.Closed);
		}
		
		
		/// <summary>
		/// Removal uses new delegates for the same methods on this instance; C# delegates with
		/// equal target and method compare equal, so the handlers added in onInit are the ones
		/// removed.
		/// </summary>
		public virtual void dispose()
		{
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.getButton("btnClose", 333166524)) ).Clicked -= new global::System.Action(this.onClose);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.getButton("btnArrowTop", 1913545416)) ).Clicked -= new global::System.Action(this.onPreviousPlayer);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.getButton("btnArrowBottom", 1717456024)) ).Clicked -= new global::System.Action(this.onNextPlayer);
			// _mainPlayer is set only in onInit, so dispose depends on onInit having run.
			this._mainPlayer.Dispose();
		}
		
		
		public override global::System.Type getViewType()
		{
			// The view type given here is SceneProfileLeftView, while the presenter's view type
			// parameter is UIControl.
			return typeof(global::heat.views.lobby.popups.profile.SceneProfileLeftView);
		}
		
		
	}
}
