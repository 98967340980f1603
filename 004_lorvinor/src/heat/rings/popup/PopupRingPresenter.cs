/*
 * Drives one ring's popup screen: it holds a ring, an optional mission and a lock type, and pushes
 * their state into a SceneRingView. After construction, initWithView has to run before anything
 * that touches the view. It attaches the event filter, whose view events onViewEvent turns into
 * the shown and hidden signals or sound plays, adds the ring video and the lock-info child, and
 * calls updateView. The get…Action methods build animated sequences that wait on those signals.
 * updateMission keeps the mission countdown current through a timer it re-arms itself. Dispose
 * undoes what initWithView attached.
 */
using haxe.lang;
using System;
using hxautofac;
using momo.system;
using heat.views.ext.rings.popup.ring_1;
using Evtero.Scene.V3;
using momo.signals;
using heat.rings.dto;
using Evtero.Actions;
using momo.ext.actions;
using lorvinor.sound;
using lorvinor.presenters;
using lorvinor.utils.timer;
using momo.cs.errors;
using lorvinor.log;
using System.Collections.Generic;
using heat.views.ext.rings.ringsVideo.ring1;
using britevex.shared;
using heat.rings.resources;
namespace heat.rings.popup{
		public partial class PopupRingPresenter : HxObject, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object> , global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject{
				/// <summary>
				/// Builds an instance with every field at its default, skipping the setup the other
				/// constructor does, so there is no event filter, signal or sound presenter yet.
				/// </summary>
				public PopupRingPresenter( haxe.lang.EmptyObject empty ){
				}
				public PopupRingPresenter( global::heat.rings.dto.RingDto ring, global::heat.rings.dto.MissionDto mission, global::heat.rings.popup.RingLockType ringLockType, global::heat.rings.popup.RingsPopupSoundsPresenter sounds, global::lorvinor.sound.SoundController soundController, global::heat.rings.popup.format.IRingsPopupFormatter ringPopupFormatter, global::lorvinor.utils.timer.ITimerFactory timerFactory, global::britevex.shared.UIFactory uiFactory, global::heat.rings.resources.IRingsScenePathProvider scenePathProvider ){
					// All setup happens in the static constructor body below.
					global::heat.rings.popup.PopupRingPresenter.__hx_ctor_heat_rings_popup_PopupRingPresenter(this, ring, mission, ringLockType, sounds, soundController, ringPopupFormatter, timerFactory, uiFactory, scenePathProvider);
				}
				/// <summary>
				/// Stores the collaborators, fetches the generic button sounds for the "POPUP" key,
				/// and creates the event filter and the two signals. The filter is subscribed to
				/// onViewEvent here but only attached to the view in initWithView, so no view event
				/// reaches this presenter before then. The soundController argument is used only
				/// for that lookup and is not stored in _soundController.
				/// </summary>
				public static void __hx_ctor_heat_rings_popup_PopupRingPresenter( global::heat.rings.popup.PopupRingPresenter __hx_this, global::heat.rings.dto.RingDto ring, global::heat.rings.dto.MissionDto mission, global::heat.rings.popup.RingLockType ringLockType, global::heat.rings.popup.RingsPopupSoundsPresenter sounds, global::lorvinor.sound.SoundController soundController, global::heat.rings.popup.format.IRingsPopupFormatter ringPopupFormatter, global::lorvinor.utils.timer.ITimerFactory timerFactory, global::britevex.shared.UIFactory uiFactory, global::heat.rings.resources.IRingsScenePathProvider scenePathProvider ){
					unchecked {
						// The story panel starts closed, so a PROGRESSING ring first reports
						// CanBeOpened.
						__hx_this._ringStoryDisplayed = false;
						__hx_this._ring = ring;
						__hx_this._mission = mission;
						__hx_this._ringLockType = ringLockType;
						__hx_this._sounds = sounds;
						__hx_this._formatter = ringPopupFormatter;
						__hx_this._timerFactory = timerFactory;
						__hx_this._genericSounds = soundController.getGenericSound("POPUP");
						__hx_this._uiFactory = uiFactory;
						__hx_this._scenePathProvider = scenePathProvider;
						__hx_this._eventFilter = new global::momo.system.ParamEventFilter();
						__hx_this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(__hx_this, "onViewEvent", 1486625366));
						// shown and hidden are what the action sequences wait on; onViewEvent
						// fires them.
						__hx_this.shown = global::momo.signals._Signal0.Signal0_Impl_._new();
						__hx_this.hidden = global::momo.signals._Signal0.Signal0_Impl_._new();
					}
				}
				/// <summary>
				/// Returns this presenter unchanged for the generic IPresenter cast; the type
				/// argument isn't used.
				/// </summary>
				public virtual object pf_presenters_IPresenter_cast<TView_c>(){
					return this;
				}
				/// <summary>
				/// Maps the ring state and the local story flag to a story state. A null ring, or
				/// one that is ACHIEVED or LOCKED, gives Unknown; PROGRESSING gives CanBeClosed
				/// once the story has been shown and CanBeOpened otherwise. Any other state string
				/// falls out of the switch to the enum's default value.
				/// </summary>
				public virtual global::heat.rings.popup.RingStoryState get_storyState(){
					if (this._ring == default(global::heat.rings.dto.RingDto)) {
						return global::heat.rings.popup.RingStoryState.Unknown;
					}
					string ringState = this._ring.state;
					switch (ringState){
						case "ACHIEVED":
						case "LOCKED":
						{
							return global::heat.rings.popup.RingStoryState.Unknown;
						}
						
						
						case "PROGRESSING":
						{
							if (this._ringStoryDisplayed) {
								return global::heat.rings.popup.RingStoryState.CanBeClosed;
							}
							else {
								return global::heat.rings.popup.RingStoryState.CanBeOpened;
							}
						}
						
						
					}
					return default(global::heat.rings.popup.RingStoryState);
				}
				/// <summary>
				/// Tears down what initWithView set up. The video is detached from view.ringVideo
				/// before it is disposed, the event filter is unsubscribed and removed from
				/// screenRing, the lock info and button sounds are released, and any pending
				/// countdown is stopped. The video and lock-info references are cleared after
				/// disposal so a second call skips them. It reads view directly, so it expects
				/// initWithView to have run.
				/// </summary>
				public virtual void Dispose(){
					if (this._ringVideo != default(global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView)) {
						this.view.ringVideo.RemoveChild(this._ringVideo, global::Evtero.Components.ComponentRemoveMode.Remove);
						this._ringVideo.Dispose();
						this._ringVideo = default(global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView);
					}
					this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "onViewEvent", 1486625366));
					this.view.screenRing.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
					if (this._lockInfo != default(global::heat.rings.popup.RingLockInfoPresenter)) {
						this._lockInfo.Dispose();
						this._lockInfo = default(global::heat.rings.popup.RingLockInfoPresenter);
					}
					this._genericSounds.disposeButtonsSound(this.view);
					this.stopTimer();
				}
				/// <summary>
				/// Untyped IPresenter entry point; a non-null object that isn't a SceneRingView
				/// makes the cast throw InvalidCastException.
				/// </summary>
				public virtual void initWithView( object view ){
					this.initWithView(( (( global::heat.views.ext.rings.popup.ring_1.SceneRingView )(view) )));
				}
				/// <summary>
				/// Order matters here. view is stored first because every later step reads it, and
				/// updateView runs last because its LOCKED branch needs _lockInfo to exist already.
				/// The video scene is chosen from the ring's id, so _ring must be non-null here
				/// even though get_storyState tolerates null.
				/// </summary>
				public virtual void initWithView( global::heat.views.ext.rings.popup.ring_1.SceneRingView view ){
					this.view = view;
					this.view.screenRing.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
					// The video scene path comes from the ring id; the trailing true is passed
					// straight to createWithPath, and the result is kept so Dispose can detach it.
					this._ringVideo = this._uiFactory.createWithPath<global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView>(typeof(global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView), this._scenePathProvider.getRingVideoScenePath(this._ring.id), true);
					this.view.ringVideo.AddChild(this._ringVideo);
					this._lockInfo = new global::heat.rings.popup.RingLockInfoPresenter();
					this._lockInfo.initWithView(this.view);
					// Button sounds are wired to the whole ring view; Dispose releases them with
					// disposeButtonsSound on the same view.
					this._genericSounds.initButtonsSound(((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (view) ), null);
					this.updateView();
				}
				public virtual global::System.Type getViewType(){
					return typeof(global::heat.views.ext.rings.popup.ring_1.SceneRingView);
				}
				/// <summary>
				/// Toggles the story panel. CanBeOpened plays dataPanel_StoryShow and sets the
				/// flag; CanBeClosed plays dataPanel_StoryBack and clears it, so repeated calls
				/// alternate while the ring stays PROGRESSING. For any other state it throws a
				/// wrapped NotImplementedException whose message ends with the current story state.
				/// </summary>
				public virtual void switchStoryState(){
					global::heat.rings.popup.RingStoryState state = this.get_storyState();
					if (state == global::heat.rings.popup.RingStoryState.CanBeOpened) {
						((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).dataPanel_StoryShow();
						this._ringStoryDisplayed = true;
					}
					else if (state == global::heat.rings.popup.RingStoryState.CanBeClosed) {
						((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).dataPanel_StoryBack();
						this._ringStoryDisplayed = false;
					}
					else {
						throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("switchStoryState", " is not implementated for this state "), global::Std.@string(this.get_storyState()))));
					}
				}
				/// <summary>
				/// Jumps straight to the default screen, with no animation step and no wait on the
				/// shown signal as the show actions have.
				/// </summary>
				public virtual void show(){
					this.view.screenRing_DefaultScreen();
				}
				/// <summary>
				/// Empties the screen at once, without the hide animations or the hidden signal.
				/// </summary>
				public virtual void hide(){
					this.view.screenRing_Empty();
				}
				/// <summary>
				/// Builds a one-frame sequence of five steps. A function object bound to this
				/// presenter runs first, then the unlock screen animation and the unlock data-panel
				/// animation, then a wait until shown fires. A final step calls
				/// screenRing_DefaultScreen through executingOnEndFuncAction. In this file shown is
				/// emitted only by onViewEvent on a "RingShown" view event, so the wait depends on
				/// initWithView having attached the event filter.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getUnlockedAction(){
					global::heat.rings.popup.PopupRingPresenter self = this;
					global::Evtero.Actions.FuncAction action1 = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.PopupRingPresenter_getUnlockedAction_160__Fun(self));
					global::Evtero.Actions.FuncAction action2 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "screenRing_ShowUnlock", 1102445860));
					global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "dataPanel_Unlock", 1238896457));
					object closure = default(object);
					// WaitAction receives a dynamic object whose addOnce member is bound to
					// shown.addOnce, which is how it hooks onto the signal.
					closure = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this.shown, "addOnce", 99598402)}, new int[]{}, new double[]{});
					global::momo.ext.actions.WaitAction action5 = new global::momo.ext.actions.WaitAction(closure);
					global::Evtero.Actions.FuncAction tmp = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this.view, "screenRing_DefaultScreen", 1909943658));
					return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action1, action2, action3, action5, tmp}));
				}
				/// <summary>
				/// Same shape as getUnlockedAction but with the intro animation and no data-panel
				/// step: four steps, ending on the default screen after shown fires.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getIntroAction(){
					global::heat.rings.popup.PopupRingPresenter self = this;
					global::Evtero.Actions.FuncAction action1 = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.PopupRingPresenter_getIntroAction_170__Fun(self));
					global::Evtero.Actions.FuncAction action2 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "screenRing_Intro", 1460536265));
					object closure = default(object);
					closure = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this.shown, "addOnce", 99598402)}, new int[]{}, new double[]{});
					global::momo.ext.actions.WaitAction action4 = new global::momo.ext.actions.WaitAction(closure);
					global::Evtero.Actions.FuncAction tmp = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this.view, "screenRing_DefaultScreen", 1909943658));
					return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action1, action2, action4, tmp}));
				}
				/// <summary>
				/// The hide variants wait on hidden instead of shown, which a "RingHided" view
				/// event fires, and they end on screenRing_Empty rather than the default screen.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getHideToLeftAction(){
					global::heat.rings.popup.PopupRingPresenter self = this;
					global::Evtero.Actions.FuncAction action1 = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.PopupRingPresenter_getHideToLeftAction_179__Fun(self));
					global::Evtero.Actions.FuncAction action2 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "screenRing_HideToLeft", 128175879));
					object closure = default(object);
					closure = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this.hidden, "addOnce", 99598402)}, new int[]{}, new double[]{});
					global::momo.ext.actions.WaitAction action4 = new global::momo.ext.actions.WaitAction(closure);
					global::Evtero.Actions.FuncAction tmp = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this.view, "screenRing_Empty", 147289066));
					return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action1, action2, action4, tmp}));
				}
				/// <summary>
				/// Mirror of getHideToLeftAction using the right-hand hide animation.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getHideToRightAction(){
					global::heat.rings.popup.PopupRingPresenter self = this;
					global::Evtero.Actions.FuncAction action1 = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.PopupRingPresenter_getHideToRightAction_188__Fun(self));
					global::Evtero.Actions.FuncAction action2 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "screenRing_HideToRight", 515794140));
					object closure = default(object);
					closure = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this.hidden, "addOnce", 99598402)}, new int[]{}, new double[]{});
					global::momo.ext.actions.WaitAction action4 = new global::momo.ext.actions.WaitAction(closure);
					global::Evtero.Actions.FuncAction tmp = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this.view, "screenRing_Empty", 147289066));
					return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action1, action2, action4, tmp}));
				}
				/// <summary>
				/// Show variants wait on shown and end on the default screen; this one plays
				/// screenRing_ShowToLeft.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getShowToLeftAction(){
					global::heat.rings.popup.PopupRingPresenter self = this;
					global::Evtero.Actions.FuncAction action1 = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.PopupRingPresenter_getShowToLeftAction_197__Fun(self));
					global::Evtero.Actions.FuncAction action2 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "screenRing_ShowToLeft", 1502793090));
					object closure = default(object);
					closure = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this.shown, "addOnce", 99598402)}, new int[]{}, new double[]{});
					global::momo.ext.actions.WaitAction action4 = new global::momo.ext.actions.WaitAction(closure);
					global::Evtero.Actions.FuncAction tmp = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this.view, "screenRing_DefaultScreen", 1909943658));
					return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action1, action2, action4, tmp}));
				}
				/// <summary>
				/// Mirror of getShowToLeftAction with the right-hand show animation.
				/// </summary>
				public virtual global::Evtero.Actions.AbstractAction getShowToRightAction(){
					global::heat.rings.popup.PopupRingPresenter self = this;
					global::Evtero.Actions.FuncAction action1 = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.PopupRingPresenter_getShowToRightAction_206__Fun(self));
					global::Evtero.Actions.FuncAction action2 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "screenRing_ShowToRight", 2112754177));
					object closure = default(object);
					closure = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this.shown, "addOnce", 99598402)}, new int[]{}, new double[]{});
					global::momo.ext.actions.WaitAction action4 = new global::momo.ext.actions.WaitAction(closure);
					global::Evtero.Actions.FuncAction tmp = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this.view, "screenRing_DefaultScreen", 1909943658));
					return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action1, action2, action4, tmp}));
				}
				/// <summary>
				/// Receives every parameter event the filter picks up from screenRing. The exact
				/// names RingHided and RingShown fire the matching signal and return. Any other
				/// name counts as a sound cue only when its first three characters are "snd". For
				/// example "sndScreesTransition" is forwarded to the sounds presenter, while a name
				/// such as "Intro" is dropped.
				/// </summary>
				public virtual void onViewEvent( string eventName ){
					string name = eventName;
					if (name == "RingHided") {
						this.hidden.emit();
						return;
					}
					else if (name == "RingShown") {
						this.shown.emit();
						return;
					}
					string subtype = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (global::System.String.Equals(subtype, "snd")) {
						this._sounds.playForEvent(eventName);
					}
				}
				/// <summary>
				/// Prefixes the message with "[PopupRingPresenter]: " and passes the position
				/// object through to PFLog.d unchanged.
				/// </summary>
				public virtual void logD( string msg, object pos ){
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", "PopupRingPresenter"), "]: "), msg), null, pos);
				}
				/// <summary>
				/// Sets the ring visuals and data panel by ring state; for LOCKED it also hands the
				/// lock type to the lock-info presenter. A state outside the three cases leaves
				/// those parts untouched but still refreshes points, prize and mission.
				/// updateMission may start the countdown, so a running mission begins ticking as
				/// soon as this runs.
				/// </summary>
				public virtual void updateView(){
					string ringState = this._ring.state;
					switch (ringState){
						case "ACHIEVED":
						{
							((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).ring_Achieved();
							((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).dataPanel_Achieved();
							break;
						}
						
						
						case "LOCKED":
						{
							((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).ring_Locked();
							((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).dataPanel_Locked();
							this._lockInfo.setLockType(this._ringLockType);
							break;
						}
						
						
						case "PROGRESSING":
						{
							((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).ring_Progressing();
							((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (((global::heat.views.ext.rings.popup.ring_1.SceneRingView) (this.view)) )).dataPanel_Progressing();
							break;
						}
						
						
					}
					this.updateRingPoints();
					this.updateRingPrize();
					this.updateMission();
				}
				/// <summary>
				/// Cancels any pending timer first so _timer holds at most one scheduled delay,
				/// then schedules onTimerTick after 1000. Each tick calls updateMission, which
				/// calls startTimer again while the mission is still counting down. The chain
				/// therefore continues until a tick finds the mission ended or absent.
				/// </summary>
				public virtual void startTimer(){
					this.stopTimer();
					this._timer = this._timerFactory.delay(new global::haxe.lang.Closure(this, "onTimerTick", 529160355), 1000);
				}
				/// <summary>
				/// Does nothing when no timer is pending; clearing _timer lets later calls tell
				/// that none is scheduled.
				/// </summary>
				public virtual void stopTimer(){
					if (this._timer != default(global::lorvinor.utils.timer.ITimer)) {
						this._timer.stop();
						this._timer = null;
					}
				}
				/// <summary>
				/// There is no re-arming here; updateMission restarts the timer when the countdown
				/// is still running.
				/// </summary>
				public virtual void onTimerTick(){
					this.updateMission();
				}
				/// <summary>
				/// The ring's points and its target; points with long numbers get the wide panel.
				/// </summary>
				public virtual void updateRingPoints(){
					// Both current and target points go to the formatter, which picks the long or
					// short points layout before the two texts are written.
					global::heat.rings.popup.format.RingPointsDisplayFormat displayFormat = this._formatter.getRingsPointsDisplayFormat(this._ring.currentPoints, this._ring.targetPoints);
					if (displayFormat == global::heat.rings.popup.format.RingPointsDisplayFormat.Long) {
						this.view.ringPoints_RingPointLong();
					}
					else {
						this.view.ringPoints_RingPointShort();
					}
					
					((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtCurrentRingPoints) ).FormattedTextLine.Text = this._formatter.formatRingPoints(this._ring.currentPoints);
					((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtTargetRingPoints) ).FormattedTextLine.Text = this._formatter.formatRingPoints(this._ring.targetPoints);
				}
				/// <summary>
				/// Writes the ring's chips prize, formatted, into txtRingPrize.
				/// </summary>
				public virtual void updateRingPrize(){
					((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtRingPrize) ).FormattedTextLine.Text = this._formatter.formatRingPrize(this._ring.chipsPrize);
				}
				/// <summary>
				/// The mission's progress, prize and time left. While its countdown runs the timer
				/// is started again, so the time left is written every second; it turns red in the
				/// last five minutes. A run-out or expired mission shows the ended timer, one
				/// without a countdown (or no mission) none.
				/// </summary>
				public virtual void updateMission(){
					// With no mission, any countdown is cancelled and the empty timer shown;
					// progress and prize texts are left as they were.
					if (this._mission == default(global::heat.rings.dto.MissionDto)) {
						this.stopTimer();
						this.view.timer_TimerEmpty();
						return;
					}
					
					// The progress value goes to the view's numeric as a float, and the same
					// double goes to the formatter for the text.
					double progress = this._mission.get_progress();
					this.view.progress.Numeric.Value = ((float) (progress) );
					((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtProgress) ).FormattedTextLine.Text = this._formatter.formatMissionProgress(progress);
					((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtMissionPrize) ).FormattedTextLine.Text = this._formatter.formatMissionPrize(this._mission.ringPointsPrize);
					global::heat.rings.dto.RingMissionState missionState = this._mission.get_missionState();
					// Dispatches on the mission state's constructor index. Index 1 carries its
					// time left in params[0]; indices 2 and 3 both end the countdown; any other
					// index, 0 included, clears the timer display.
					switch (missionState.index){
						case 1:
						{
							double timeLeft = global::haxe.lang.Runtime.toDouble(missionState.@params[0]);
							// Example: a time left of 299999 is under 300000 and shows the red
							// timer, while exactly 300000 still shows the normal one.
							if (timeLeft < 300000.0) {
								this.view.timer_TimerRed();
							}
							else {
								this.view.timer_TimerShow();
							}
							
							((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtTimer) ).FormattedTextLine.Text = this._formatter.formatMissionTime(timeLeft);
							// Re-arming on every update is what keeps the text moving; startTimer
							// cancels the previous delay first, so repeated updates don't stack
							// timers.
							this.startTimer();
							break;
						}
						
						
						case 2:
						case 3:
						{
							this.stopTimer();
							this.view.timer_TimerEnd();
							break;
						}
						
						
						default:
						{
							this.stopTimer();
							this.view.timer_TimerEmpty();
							break;
						}
						
					}
				}
				/// <summary>
				/// Dynamic field write used by the runtime's reflection. Each case matches a
				/// field's hash and casts the value to that field's type, so a non-null value of
				/// the wrong type throws InvalidCastException. Hashes not listed go to the base
				/// class.
				/// </summary>
				public override object __hx_setField( string field, int hash, object value, bool handleProperties ){
					unchecked {
						switch (hash){
							case 1383450968:
							{
								this._lockInfo = ( (( global::heat.rings.popup.RingLockInfoPresenter )(value) ));
								return value;
							}
							
							
							case 1371786275:
							{
								this._scenePathProvider = ( (( global::heat.rings.resources.IRingsScenePathProvider )(value) ));
								return value;
							}
							
							
							case 785484951:
							{
								this._uiFactory = ( (( global::britevex.shared.UIFactory )(value) ));
								return value;
							}
							
							
							case 251251300:
							{
								this._timerFactory = ( (( global::lorvinor.utils.timer.ITimerFactory )(value) ));
								return value;
							}
							
							
							case 1963615947:
							{
								this._formatter = ( (( global::heat.rings.popup.format.IRingsPopupFormatter )(value) ));
								return value;
							}
							
							
							case 402178668:
							{
								this._ringVideo = ( (( global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView )(value) ));
								return value;
							}
							
							
							case 1560259196:
							{
								this._genericSounds = ( (( global::lorvinor.sound.GenericSoundsPresenter )(value) ));
								return value;
							}
							
							
							case 882582732:
							{
								this._soundController = ( (( global::lorvinor.sound.SoundController )(value) ));
								return value;
							}
							
							
							case 203228934:
							{
								this._timer = ( (( global::lorvinor.utils.timer.ITimer )(value) ));
								return value;
							}
							
							
							case 866306139:
							{
								this._ringStoryDisplayed = global::haxe.lang.Runtime.toBool(value);
								return value;
							}
							
							
							case 1049368947:
							{
								this._eventFilter = ( (( global::momo.system.ParamEventFilter )(value) ));
								return value;
							}
							
							
							case 547732067:
							{
								this._sounds = ( (( global::heat.rings.popup.RingsPopupSoundsPresenter )(value) ));
								return value;
							}
							
							
							case 1832720845:
							{
								this._mission = ( (( global::heat.rings.dto.MissionDto )(value) ));
								return value;
							}
							
							
							case 1877437172:
							{
								this._ringLockType = ( (( global::heat.rings.popup.RingLockType )(value) ));
								return value;
							}
							
							
							case 2126216079:
							{
								this._ring = ( (( global::heat.rings.dto.RingDto )(value) ));
								return value;
							}
							
							
							case 1284898666:
							{
								this.hidden = ( (( global::momo.signals.SignalBase0 )(value) ));
								return value;
							}
							
							
							case 2082965713:
							{
								this.shown = ( (( global::momo.signals.SignalBase0 )(value) ));
								return value;
							}
							
							
							case 1313813093:
							{
								this.view = ( (( global::heat.views.ext.rings.popup.ring_1.SceneRingView )(value) ));
								return value;
							}
							
							
							default:
							{
								return base.__hx_setField(field, hash, value, handleProperties);
							}
							
						}
					}
				}
				/// <summary>
				/// Dynamic field read. Method names give a new closure bound to this instance, and
				/// data fields return their current value. storyState is computed by calling
				/// get_storyState on each read, and its getter is also reachable as a closure under
				/// a separate hash.
				/// </summary>
				public override object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties ){
					unchecked {
						switch (hash){
							case 529160355:
							{
								return new global::haxe.lang.Closure(this, "onTimerTick", 529160355);
							}
							
							
							case 544733283:
							{
								return new global::haxe.lang.Closure(this, "stopTimer", 544733283);
							}
							
							
							case 743217155:
							{
								return new global::haxe.lang.Closure(this, "startTimer", 743217155);
							}
							
							
							case 2129864003:
							{
								return new global::haxe.lang.Closure(this, "updateMission", 2129864003);
							}
							
							
							case 493905273:
							{
								return new global::haxe.lang.Closure(this, "updateRingPrize", 493905273);
							}
							
							
							case 1789630812:
							{
								return new global::haxe.lang.Closure(this, "updateRingPoints", 1789630812);
							}
							
							
							case 117710094:
							{
								return new global::haxe.lang.Closure(this, "updateView", 117710094);
							}
							
							
							case 1203216192:
							{
								return new global::haxe.lang.Closure(this, "logD", 1203216192);
							}
							
							
							case 1486625366:
							{
								return new global::haxe.lang.Closure(this, "onViewEvent", 1486625366);
							}
							
							
							case 1197514308:
							{
								return new global::haxe.lang.Closure(this, "getShowToRightAction", 1197514308);
							}
							
							
							case 1072413131:
							{
								return new global::haxe.lang.Closure(this, "getShowToLeftAction", 1072413131);
							}
							
							
							case 1461127007:
							{
								return new global::haxe.lang.Closure(this, "getHideToRightAction", 1461127007);
							}
							
							
							case 14298384:
							{
								return new global::haxe.lang.Closure(this, "getHideToLeftAction", 14298384);
							}
							
							
							case 1666934348:
							{
								return new global::haxe.lang.Closure(this, "getIntroAction", 1666934348);
							}
							
							
							case 594202479:
							{
								return new global::haxe.lang.Closure(this, "getUnlockedAction", 594202479);
							}
							
							
							case 1158558914:
							{
								return new global::haxe.lang.Closure(this, "hide", 1158558914);
							}
							
							
							case 1280496893:
							{
								return new global::haxe.lang.Closure(this, "show", 1280496893);
							}
							
							
							case 782967024:
							{
								return new global::haxe.lang.Closure(this, "switchStoryState", 782967024);
							}
							
							
							case 807316085:
							{
								return new global::haxe.lang.Closure(this, "getViewType", 807316085);
							}
							
							
							case 1169282747:
							{
								return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
							}
							
							
							case 144550015:
							{
								return new global::haxe.lang.Closure(this, "Dispose", 144550015);
							}
							
							
							case 1383450968:
							{
								return this._lockInfo;
							}
							
							
							case 1371786275:
							{
								return this._scenePathProvider;
							}
							
							
							case 785484951:
							{
								return this._uiFactory;
							}
							
							
							case 251251300:
							{
								return this._timerFactory;
							}
							
							
							case 1963615947:
							{
								return this._formatter;
							}
							
							
							case 402178668:
							{
								return this._ringVideo;
							}
							
							
							case 1560259196:
							{
								return this._genericSounds;
							}
							
							
							case 882582732:
							{
								return this._soundController;
							}
							
							
							case 203228934:
							{
								return this._timer;
							}
							
							
							case 866306139:
							{
								return this._ringStoryDisplayed;
							}
							
							
							case 1049368947:
							{
								return this._eventFilter;
							}
							
							
							case 547732067:
							{
								return this._sounds;
							}
							
							
							case 1832720845:
							{
								return this._mission;
							}
							
							
							case 1877437172:
							{
								return this._ringLockType;
							}
							
							
							case 2126216079:
							{
								return this._ring;
							}
							
							
							case 916644389:
							{
								return new global::haxe.lang.Closure(this, "get_storyState", 916644389);
							}
							
							
							// Reading storyState runs get_storyState each time rather than
							// returning a stored value.
							case 1085102556:
							{
								return this.get_storyState();
							}
							
							
							case 1284898666:
							{
								return this.hidden;
							}
							
							
							case 2082965713:
							{
								return this.shown;
							}
							
							
							case 1313813093:
							{
								return this.view;
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
					}
				}
				/// <summary>
				/// Dynamic method call. Arguments are taken from dynargs by position and converted
				/// with Runtime.toString or a cast where the parameter is typed. Methods without a
				/// result break out of the switch and fall through to return null; those with a
				/// result return it directly.
				/// </summary>
				public override object __hx_invokeField( string field, int hash, global::Array dynargs ){
					unchecked {
						switch (hash){
							case 529160355:
							{
								this.onTimerTick();
								break;
							}
							
							
							case 544733283:
							{
								this.stopTimer();
								break;
							}
							
							
							case 743217155:
							{
								this.startTimer();
								break;
							}
							
							
							case 2129864003:
							{
								this.updateMission();
								break;
							}
							
							
							case 493905273:
							{
								this.updateRingPrize();
								break;
							}
							
							
							case 1789630812:
							{
								this.updateRingPoints();
								break;
							}
							
							
							case 117710094:
							{
								this.updateView();
								break;
							}
							
							
							case 1203216192:
							{
								// The message comes from dynargs[0] as a string, and the position
								// object from dynargs[1] unchanged.
								this.logD(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
								break;
							}
							
							
							case 1486625366:
							{
								this.onViewEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
								break;
							}
							
							
							case 1197514308:
							{
								return this.getShowToRightAction();
							}
							
							
							case 1072413131:
							{
								return this.getShowToLeftAction();
							}
							
							
							case 1461127007:
							{
								return this.getHideToRightAction();
							}
							
							
							case 14298384:
							{
								return this.getHideToLeftAction();
							}
							
							
							case 1666934348:
							{
								return this.getIntroAction();
							}
							
							
							case 594202479:
							{
								return this.getUnlockedAction();
							}
							
							
							case 1158558914:
							{
								this.hide();
								break;
							}
							
							
							case 1280496893:
							{
								this.show();
								break;
							}
							
							
							case 782967024:
							{
								this.switchStoryState();
								break;
							}
							
							
							case 807316085:
							{
								return this.getViewType();
							}
							
							
							case 1169282747:
							{
								// Goes straight to the typed initWithView, skipping the object
								// overload.
								this.initWithView(( (( global::heat.views.ext.rings.popup.ring_1.SceneRingView )(dynargs[0]) )));
								break;
							}
							
							
							case 144550015:
							{
								this.Dispose();
								break;
							}
							
							
							case 916644389:
							{
								return this.get_storyState();
							}
							
							
							default:
							{
								return base.__hx_invokeField(field, hash, dynargs);
							}
							
						}
					}
					return default(object);
				}
				/// <summary>
				/// Adds this class's field names, including the computed storyState, before those
				/// from the base class.
				/// </summary>
				public override void __hx_getFields( global::Array<object> baseArr ){
					baseArr.push("_lockInfo");
					baseArr.push("_scenePathProvider");
					baseArr.push("_uiFactory");
					baseArr.push("_timerFactory");
					baseArr.push("_formatter");
					baseArr.push("_ringVideo");
					baseArr.push("_genericSounds");
					baseArr.push("_soundController");
					baseArr.push("_timer");
					baseArr.push("_ringStoryDisplayed");
					baseArr.push("_eventFilter");
					baseArr.push("_sounds");
					baseArr.push("_mission");
					baseArr.push("_ringLockType");
					baseArr.push("_ring");
					baseArr.push("storyState");
					baseArr.push("hidden");
					baseArr.push("shown");
					baseArr.push("view");
					{
						base.__hx_getFields(baseArr);
					}
				}
				/// <summary>
				/// Created in initWithView and disposed in Dispose; updateView uses it to show the
				/// lock type of a LOCKED ring.
				/// </summary>
				public global::heat.rings.popup.RingLockInfoPresenter _lockInfo = default(global::heat.rings.popup.RingLockInfoPresenter);
				/// <summary>
				/// Gives the video scene path for a ring id in initWithView.
				/// </summary>
				public global::heat.rings.resources.IRingsScenePathProvider _scenePathProvider = default(global::heat.rings.resources.IRingsScenePathProvider);
				public global::britevex.shared.UIFactory _uiFactory = default(global::britevex.shared.UIFactory);
				public global::lorvinor.utils.timer.ITimerFactory _timerFactory = default(global::lorvinor.utils.timer.ITimerFactory);
				/// <summary>
				/// Turns points, prizes, progress and time left into display text, and picks the
				/// points layout.
				/// </summary>
				public global::heat.rings.popup.format.IRingsPopupFormatter _formatter = default(global::heat.rings.popup.format.IRingsPopupFormatter);
				/// <summary>
				/// Ring video child added to view.ringVideo; null before initWithView and after
				/// Dispose.
				/// </summary>
				public global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView _ringVideo = default(global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView);
				/// <summary>
				/// Button sounds fetched for the "POPUP" key in the constructor, wired to the view
				/// in initWithView and released in Dispose.
				/// </summary>
				public global::lorvinor.sound.GenericSoundsPresenter _genericSounds = default(global::lorvinor.sound.GenericSoundsPresenter);
				/// <summary>
				/// Not assigned by the constructor, so it stays null unless set through
				/// __hx_setField.
				/// </summary>
				public global::lorvinor.sound.SoundController _soundController = default(global::lorvinor.sound.SoundController);
				/// <summary>
				/// The pending countdown delay, or null when none is scheduled.
				/// </summary>
				public global::lorvinor.utils.timer.ITimer _timer = default(global::lorvinor.utils.timer.ITimer);
				/// <summary>
				/// True while the story panel is open; switchStoryState flips it and get_storyState
				/// reads it.
				/// </summary>
				public bool _ringStoryDisplayed = default(bool);
				/// <summary>
				/// Once attached to screenRing, it passes view parameter events to onViewEvent.
				/// </summary>
				public global::momo.system.ParamEventFilter _eventFilter = default(global::momo.system.ParamEventFilter);
				/// <summary>
				/// Plays the popup sounds for "snd" events forwarded by onViewEvent.
				/// </summary>
				public global::heat.rings.popup.RingsPopupSoundsPresenter _sounds = default(global::heat.rings.popup.RingsPopupSoundsPresenter);
				/// <summary>
				/// May be null, in which case updateMission shows an empty timer and never starts
				/// the countdown.
				/// </summary>
				public global::heat.rings.dto.MissionDto _mission = default(global::heat.rings.dto.MissionDto);
				public global::heat.rings.popup.RingLockType _ringLockType = default(global::heat.rings.popup.RingLockType);
				/// <summary>
				/// Read with a null check by get_storyState but without one in initWithView and
				/// updateView.
				/// </summary>
				public global::heat.rings.dto.RingDto _ring = default(global::heat.rings.dto.RingDto);
				/// <summary>
				/// Emitted when the view reports "RingHided"; the hide actions wait on it.
				/// </summary>
				public global::momo.signals.SignalBase0 hidden = default(global::momo.signals.SignalBase0);
				/// <summary>
				/// Emitted when the view reports "RingShown"; the intro, unlock and show actions
				/// wait on it.
				/// </summary>
				public global::momo.signals.SignalBase0 shown = default(global::momo.signals.SignalBase0);
				/// <summary>
				/// Set by initWithView; every view-facing method reads it.
				/// </summary>
				public global::heat.views.ext.rings.popup.ring_1.SceneRingView view = default(global::heat.views.ext.rings.popup.ring_1.SceneRingView);
		}
}
