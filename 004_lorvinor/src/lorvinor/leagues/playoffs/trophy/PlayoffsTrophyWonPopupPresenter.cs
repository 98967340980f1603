/*
 * Presenter of the playoffs trophy-won popup. onInit builds a SceneTrophyVideoView and a SoundView
 * through the UIFactory, places them in the popup view and hooks a parameter event filter and the
 * Continue button. onPopupShow starts the show state and the music, and named timeline events
 * trigger the trophy sound. Dispose undoes onInit in roughly reverse order and stops the music.
 * onInit must have run before Dispose, since Dispose dereferences _sounds and _trophyVideo.
 */
using System;
namespace lorvinor.leagues.playoffs.trophy {
    /// <summary>
    /// The popup that tells the player a playoffs trophy was won: the trophy video plays in the
    /// popup's trophy container with its win sound and music, and Continue closes it.
    /// </summary>
    public class PlayoffsTrophyWonPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit, global::heat.views.ext.playoffs.win.SceneWinView>, global::System.IDisposable, global::hxautofac.IInjectable {
        public PlayoffsTrophyWonPopupPresenter(global::britevex.shared.UIFactory uiFactory) {
            this._uiFactory = uiFactory;
            // The filter is created here but attached to the popup only in onInit.
            this._eventFilter = new global::momo.system.ParamEventFilter();
        }
        public global::britevex.shared.UIFactory _uiFactory;
        public global::momo.system.ParamEventFilter _eventFilter;
        /// <summary>
        /// Set in onInit, and removed from trothyCont in Dispose.
        /// </summary>
        public global::heat.views.ext.playoffs.trophyVideo.SceneTrophyVideoView _trophyVideo;
        public global::heat.views.ext.playoffs.win.SoundView _sounds;
        /// <summary>
        /// Reads popup.view on every call, so it needs popup to be set.
        /// </summary>
        public virtual global::heat.views.ext.playoffs.win.SceneWinView get_popupView() {
            return this.popup.view;
        }
        public override global::System.Type getViewType() {
            return typeof(global::heat.views.ext.playoffs.win.SceneWinView);
        }
        /// <summary>
        /// The trophy video and the sounds are attached before the event filter and the button are
        /// wired, as the handlers use them.
        /// </summary>
        public override void onInit() {
            this._trophyVideo = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.trophyVideo.SceneTrophyVideoView>(typeof(global::heat.views.ext.playoffs.trophyVideo.SceneTrophyVideoView));
            this._sounds = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.win.SoundView>(typeof(global::heat.views.ext.playoffs.win.SoundView));
            // The video goes into the trothyCont container, while the sound node is a direct child
            // of the popup view.
            this.get_popupView().trothyCont.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._trophyVideo) ));
            this.get_popupView().AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ));
            // The filter is added to the popup node's EventFilters; the listener is added on the
            // next line, and onEventOccured receives its events.
            this.get_popupView().popup.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
            // The handler is attached by its method name "onEventOccured", so renaming that method
            // requires changing this string too.
            this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(this, "onEventOccured", 633326352));
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.get_popupView().btnContinue) ).Clicked += new global::System.Action(this.onContinueClicked);
        }
        /// <summary>
        /// Needs onInit to have run, because _sounds and _trophyVideo are used without null checks.
        /// The order here is: button, event listeners, filter, music, then child nodes.
        /// </summary>
        public virtual void Dispose() {
            ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.get_popupView().btnContinue) ).Clicked -= new global::System.Action(this.onContinueClicked);
            // All listeners on the filter are removed before the named one is removed and the
            // filter is detached.
            this._eventFilter.removeAllEventListeners();
            this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "onEventOccured", 633326352));
            this.get_popupView().popup.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
            // Only the music is stopped; the trophy sound is not.
            this._sounds.sndMusicSound.Stop();
            // Both nodes are removed with the same removal mode value.
            this.get_popupView().trothyCont.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._trophyVideo) ), ((global::Evtero.Components.ComponentRemoveMode) (2) ));
            this.get_popupView().RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ), ((global::Evtero.Components.ComponentRemoveMode) (2) ));
        }
        public override void onPopupShow() {
            // The show state is started before the music.
            this.get_popupView().popup_WinShow();
            // The music starts only when the popup is shown, not in onInit.
            global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndMusicSound);
        }
        public virtual void onContinueClicked() {
            // Unit.NOTHING is the only result this popup closes with.
            this.popup.doClose(global::Unit.NOTHING);
        }
        /// <summary>
        /// The popup's timeline names the moment the trophy is shown; the win sound plays then.
        /// </summary>
        public virtual void onEventOccured(string eventName) {
            // Any other event name is ignored.
            if (("sndWinTrophy" == ((string) (eventName) ))) {
                global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndWinTrophySound);
            }
        }
    }
}
