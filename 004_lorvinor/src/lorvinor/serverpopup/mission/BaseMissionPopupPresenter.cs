/*
 * Drives a timed mission popup whose layout comes from a subclass. The expected order is:
 * construction, then onInit to attach the sounds, event filter, background and button, then setup
 * or setupBaseData to fill the texts and create the timer, then display. Time-up and click both
 * lead to closeWith, which runs only once, and dispose undoes the subscriptions made in onInit and
 * setupBaseData.
 */
using lorvinor.sound;

namespace lorvinor.serverpopup.mission
{
	/// <summary>
	/// Shows one mission popup: its texts, its background image (once loaded) and its mission node,
	/// with the mission sounds. The view's "popupShown" cue calls onPopupShownEvent, which starts
	/// the timer of the popup's duration; when the time is up the mission is hidden and the popup
	/// closes. Its button closes it at once. A layout gives its nodes through the get_ methods and
	/// plays its states through the show and hide methods.
	/// </summary>
	public class BaseMissionPopupPresenter<TView> : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.serverpopup.mission.MissionPopupResult, TView>, global::lorvinor.serverpopup.mission.IMissionPopupPresenter
	{
		public BaseMissionPopupPresenter(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.serverpopup.mission.data.MissionPopupConfigWrapper config) : base()
		{
			this._config = config;
			this._background = new global::sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, null);
			this._sounds = uiFactory.createAndInitialize<global::heat.views.lobby.popups.mission.SoundsView>(typeof(global::heat.views.lobby.popups.mission.SoundsView));
			this._missionEventFilter = new global::momo.system.ParamEventFilter();
			this._closed = false;
		}

		public global::lorvinor.serverpopup.mission.data.MissionPopupConfigWrapper _config;

		public global::sydenor.common.ui.controls.WebImageSceneObject _background;

		public global::heat.views.lobby.popups.mission.SoundsView _sounds;

		public global::momo.system.ParamEventFilter _missionEventFilter;

		public global::Evtero.GameTimer _showTimer;

		/// <summary>
		/// Set by the first closeWith, so later close requests, such as the timer firing after a
		/// click, are ignored.
		/// </summary>
		public bool _closed;

		/// <summary>
		/// In the base these setters show nothing and only return the text, so the header and body
		/// appear only where a subclass overrides them.
		/// </summary>
		public virtual string set_headerText(string text)
		{
			return text;
		}

		public virtual string set_bodyText(string text)
		{
			return text;
		}

		/// <summary>
		/// The base returns null, while onInit and dispose use these nodes without a check, so
		/// every layout must override all three.
		/// </summary>
		public virtual global::Evtero.Scene.V3.Widgets.ButtonNode get_clickButton()
		{
			return null;
		}

		public virtual global::Evtero.Scene.V3.ControlNode get_missionView()
		{
			return null;
		}

		public virtual global::Evtero.Scene.V3.ContainerNode get_backgroundContView()
		{
			return null;
		}

		public virtual void showMission()
		{
		}

		public virtual void hideMission()
		{
		}

		public virtual void showBackgroundImage()
		{
		}

		public override void onInit()
		{
			((global::Evtero.Scene.V3.ContainerNode) (object) this.popup.view).AddChild(this._sounds);
			// The filter sits on the mission node, so the view's "popupShown" event reaches it;
			// the listener fires once, so the timer is started a single time.
			this.get_missionView().EventFilters.Add(this._missionEventFilter);
			this._missionEventFilter.addOnceEventListener("popupShown", new global::haxe.lang.Closure(this, "onPopupShownEvent", 2012928118));
			this.get_backgroundContView().AddChild(this._background);
			// The image may finish loading after the popup is already on screen;
			// onBackgroundLoaded shows it only when the load succeeded.
			this._background.loaded.@add(new global::haxe.lang.Closure(this, "onBackgroundLoaded", 2065277394));
			this.get_clickButton().Clicked += this.onClick;
		}

		public virtual void setup(global::lorvinor.serverpopup.mission.data.MissionPopupDataModel data)
		{
			// The model's imageUrl is passed through the config's getImageUrl, and that result,
			// not the raw value, is what gets loaded.
			this.setupBaseData(data.header, data.body, this._config.getImageUrl(data.imageUrl), data.duration, data.animationType);
		}

		/// <summary>
		/// duration in seconds.
		/// </summary>
		public virtual void setupBaseData(string header, string body, string imageUrl, int duration, int animationType)
		{
			this.set_headerText(header);
			this.set_bodyText(body);
			if (imageUrl != null && imageUrl != "")
			{
				this._background.set_url(imageUrl);
			}
			// Seconds become milliseconds for a one-shot timer, so a duration of 5 gives 5000. The
			// timer is only created here; it starts in onPopupShownEvent.
			this._showTimer = new global::Evtero.GameTimer((float) ( duration * 1000 ), global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE());
			this._showTimer.Elapsed += this.onTimerEnded;
		}

		public virtual void onBackgroundLoaded(bool loaded)
		{
			if (loaded)
			{
				this.showBackgroundImage();
			}
		}

		public override void onPopupShow()
		{
			// The sound and the show state start as soon as the popup shows, but the countdown
			// waits for the view's own "popupShown" event.
			this._sounds.sndAppearanceSound.stopAndPlay();
			this.showMission();
		}

		/// <summary>
		/// The popup stays for its duration once the view shows it.
		/// </summary>
		public virtual void onPopupShownEvent()
		{
			this._showTimer.Start();
		}

		public virtual void onTimerEnded()
		{
			this.hideMission();
			// On time-up the hide state starts before closing; a click skips hideMission and
			// closes at once.
			this.closeWith(global::lorvinor.serverpopup.mission.MissionPopupResult.TIME_UP);
		}

		public virtual void onClick()
		{
			this.closeWith(global::lorvinor.serverpopup.mission.MissionPopupResult.CLICKED);
		}

		public virtual void closePopup()
		{
			this.closeWith(global::lorvinor.serverpopup.mission.MissionPopupResult.CLICKED);
		}

		public virtual void closeWith(global::lorvinor.serverpopup.mission.MissionPopupResult result)
		{
			if (this._closed)
			{
				return;
			}
			this._closed = true;
			this._sounds.sndDisappearingSound.stopAndPlay();
			this.popup.doClose(result);
		}

		public virtual void dispose()
		{
			// The timer exists only after setupBaseData has run; without that call there is
			// nothing to stop.
			if (this._showTimer != null)
			{
				this._showTimer.Elapsed -= this.onTimerEnded;
				this._showTimer.Stop();
			}
			this.get_clickButton().Clicked -= this.onClick;
			this._background.loaded.@remove(new global::haxe.lang.Closure(this, "onBackgroundLoaded", 2065277394));
			this._missionEventFilter.removeAllEventListeners();
			this.get_missionView().EventFilters.Remove(this._missionEventFilter);
		}
	}
}
