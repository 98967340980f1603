/*
 * Turns the state of a slot game's reels model into reel motion, sounds and win animations on a
 * scene view. initWithView must run first: it builds the icon enumerator, the reel engine with its
 * static and animated symbol render nodes, one sound view per reel and two action players, then
 * subscribes to the model's stateChanged signal, the container's onSlotClosed signal and the
 * game's frame pulse. onModelReelStateChanged maps state indices to sequences that run on
 * _actionPlayer and wait on the engine's slotsStoped or slotsAccelerated signals between steps.
 * Win-line animation loops on _winLineActionPlayer until startSpin clears it, and Dispose tears
 * the engine, icons and sound views down.
 */
using System;

using momo.ext.actions;
using momo.signals;

using evtero;
using Evtero;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Components;
using Evtero.Models;

using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.gametable.slotMachine.slotGame.reels.model;
using lorvinor.gametable.slotMachine.slotGame.reels.render;
using lorvinor.presenters;
using lorvinor.utils;

using reelsengine;

using heat.views.ext.slotMachine.slot;

using britevex.shared;

namespace lorvinor.gametable.slotMachine.slotGame.reels.views {
	public class SlotGameReelsPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object> {
		/// <summary>
		/// Builds an instance without dependencies and without creating the _sounds array, so every
		/// field stays null until it is set, for example through __hx_setField.
		/// </summary>
		public SlotGameReelsPresenter(global::haxe.lang.EmptyObject empty) {
		}
		/// <summary>
		/// Only records the injected dependencies; no view object is touched until initWithView.
		/// The _sounds array starts empty here and gets one entry per reel during initWithView.
		/// </summary>
		public SlotGameReelsPresenter(global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel reelsModel, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel balanceModel, global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel cheatModel, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameWinLinesModel winLinesModel, global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel containerModel, global::britevex.shared.UIFactory uiFactory) {
			unchecked {
				this._sounds = new global::Array<object>(new object[]{});
				#line 50 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._reelsModel = reelsModel;
				#line 51 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._balanceModel = balanceModel;
				#line 53 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._winLinesModel = winLinesModel;
				#line 54 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._containerModel = containerModel;
				#line 55 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._uiFactory = uiFactory;
			}
		}

		/// <summary>
		/// Returns this instance as IPresenter&lt;object&gt;; the type argument TView_c plays no
		/// part in the result.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			unchecked {
				#line 17 "lorvinor/presenters/IPresenter.hx"
				return ((global::lorvinor.presenters.IPresenter<object>) (this) );
			}
		}

		/// <summary>
		/// Untyped entry point of IPresenter&lt;object&gt;: the argument is cast to
		/// SceneSlotMachineView, so an object of another type throws InvalidCastException before
		/// any setup happens, and the call then goes to the typed overload below.
		/// </summary>
		public virtual void initWithView(object view) {
			unchecked {
				this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (view) ));
			}
		}

		/// <summary>
		/// Builds everything the handlers need, in dependency order: the icon enumerator and icons
		/// view before the engine that takes them, both render nodes before the engine that draws
		/// into them, and the engine's initialize and configure before it is attached for updates.
		/// The signal and frame-pulse subscriptions come last, so none of the subscribed handlers
		/// is reached before _reelEngine, the action players and _sounds exist.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view) {
			unchecked {
				#line 59 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Stored first because onViewInitialized and Dispose reach the view through this
				// field rather than through the parameter.
				this.view = view;
				#line 60 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// createIconEnumerator reads the counts and the initialReels and spinnedReels
				// arrays from the model, so those must already be set on it; the result is handed
				// to the engine constructor further down.
				this._iconEnumerator = this.createIconEnumerator();
				#line 61 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The icons view comes from the UI factory, is passed to the engine constructor
				// and is disposed again in Dispose.
				this._icons = this._uiFactory.createAndInitialize<global::heat.views.ext.slotMachine.slot.SceneIconsView>(typeof(global::heat.views.ext.slotMachine.slot.SceneIconsView));
				#line 66 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Models.TransformModel slot_startTransform = view.slot_start.TransformModel;
				#line 67 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Models.TransformModel slot_endTransform = view.slot_end.TransformModel;
				#line 68 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Step is the spacing between neighbouring cells: the X distance between the two
				// marker nodes divided by reelsCount - 1 and the Y distance divided by linesCount
				// - 1. Example: start (100, 50), end (500, 350), 5 reels and 3 lines give step
				// (400 / 4, 300 / 2) = (100, 150). Both counts need to be at least 2; with a count
				// of 1 the divisor is 0 and no usable spacing comes out.
				global::Evtero.Vector2D step = new global::Evtero.Vector2D(((float) (( ( slot_endTransform.Position.X - slot_startTransform.Position.X ) / ( ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).reelsCount - 1 ) )) ), ((float) (( ( slot_endTransform.Position.Y - slot_startTransform.Position.Y ) / ( ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).linesCount - 1 ) )) ));
				#line 69 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Size is step times the cell count in each direction: the example step (100, 150)
				// with 5 reels and 3 lines gives (500, 450). It sets the static render node's
				// bounds and goes into the reels config.
				global::Evtero.Vector2D size = new global::Evtero.Vector2D(( step.X * ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).reelsCount ), ( step.Y * ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).linesCount ));
				#line 86 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// One SoundsSlotView per reel, stored at the reel's index and added as a child of
				// the view. startSpin's first helper step plays the spin sound from index 0 only,
				// onSlotClosed stops the sounds on all of them, and Dispose removes and disposes
				// each one.
				int reelsCount = ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).reelsCount;
				#line 86 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				{
					#line 86 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					int _g1 = 0;
					#line 86 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					while (( _g1 < reelsCount )) {
						#line 86 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int i = _g1++;
						#line 87 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._sounds[i] = this._uiFactory.createAndInitialize<global::heat.views.ext.slotMachine.slot.SoundsSlotView>(typeof(global::heat.views.ext.slotMachine.slot.SoundsSlotView));
						#line 88 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						view.AddChild(((global::heat.views.ext.slotMachine.slot.SoundsSlotView) (this._sounds[i]) ));
					}
				}
				#line 91 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Two players on the same frame pulse keep the looping win-line sequence apart
				// from the spin sequences: stopReelsToDefault, spinAccelerated and stopSpin clear
				// only _actionPlayer, so a running win-line loop survives them, while startSpin
				// clears both.
				this._actionPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
				#line 92 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._winLineActionPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
				#line 97 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The animated symbol node goes under animIconsHolder and the static one under
				// iconsHolder; both are handed to the engine, and startSpin calls stopWinAnimation
				// on the animated one.
				this._animationRenderNode = new global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode(view.Game);
				#line 98 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				view.animIconsHolder.AddChild(this._animationRenderNode);
				#line 101 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._staticRenderNode = new global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode(view.Game);
				#line 102 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The int cast truncates toward zero, so a grid width of 499.8 gives a bounding
				// width of 499.
				this._staticRenderNode.BoundingRect.Width = ( (int) (((double) (size.X) )) );
				#line 103 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._staticRenderNode.BoundingRect.Height = ( (int) (((double) (size.Y) )) );
				#line 104 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				view.iconsHolder.AddChild(this._staticRenderNode);
				#line 106 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The config carries the grid size, the cell step and both counts; startSpin and
				// stopSpin later read the reel count back through get_reelConfig instead of from
				// the model.
				global::reelsengine.DefaultReelsConfig reelsConfig = new global::reelsengine.DefaultReelsConfig(size, step, ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).reelsCount, ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).linesCount);
				#line 110 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The engine takes the game, config, icon enumerator, both render nodes and the
				// icons view, which is why all of them are created above. It is stored as
				// ReelEngineBase, the type every later start, stop and signal access goes through.
				this._reelEngine = new global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameReelsEngine(view.Game, reelsConfig, this._iconEnumerator, this._staticRenderNode, this._animationRenderNode, this._icons);
				#line 111 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// initialize runs before configure, and both run before the engine is wrapped and
				// attached for updates below.
				this._reelEngine.initialize();
				#line 112 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._reelEngine.configure();
				#line 113 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The engine, cast to IUpdateable, is wrapped in a node and added to iconsHolder
				// after the static render node, making it a later child of the same holder.
				UpdateableNode engineDrawer = new UpdateableNode(((global::evtero.IUpdateable) (this._reelEngine) ), view.Game);
				#line 114 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				view.iconsHolder.AddChild(engineDrawer);
				#line 116 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "stateChanged", 174503651, true)) ).add(new global::haxe.lang.Closure(this, "onModelReelStateChanged", 1644364551));
				#line 118 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// onViewInitialized is attached to every frame pulse of the game and detaches
				// itself once the static render node reports symbols. Together with the
				// stateChanged subscription above and the onSlotClosed subscription below, this is
				// the last part of setup.
				global::Evtero.IFramePulse framePulse = view.Game.FramePulse;
				#line 118 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				((global::Evtero.IFramePulse) (framePulse) ).FramePulsate += new global::System.Action<float>(this.onViewInitialized);
				#line 122 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._containerModel, "onSlotClosed", 521089097, true)) ).add(new global::haxe.lang.Closure(this, "onSlotClosed", 521089097));
			}
		}

		/// <summary>
		/// Handler for the container's onSlotClosed signal: stops both the reel-stop and the
		/// wheel-spin sound on each per-reel sound view. The action players and the engine are left
		/// as they are, so queued spin steps keep running; startSpin's first helper step checks
		/// isClosed before it plays the spin sound.
		/// </summary>
		public virtual void onSlotClosed() {
			unchecked {
				#line 126 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int _g = 0;
				#line 126 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> _g1 = this._sounds;
				#line 126 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				while (( _g < _g1.length )) {
					#line 126 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					global::heat.views.ext.slotMachine.slot.SoundsSlotView s = ( (global::heat.views.ext.slotMachine.slot.SoundsSlotView) (_g1[_g]) );
					#line 126 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					++_g;
					#line 128 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					global::Evtero.Scene.V3.SoundPlayerNode sndReelStopSound = s.sndReelStopSound;
					#line 129 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					sndReelStopSound.Stop();
					#line 131 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					global::Evtero.Scene.V3.SoundPlayerNode sndWheelSpinSound = s.sndWheelSpinSound;
					#line 132 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					sndWheelSpinSound.Stop();
				}
			}
		}

		/// <summary>
		/// Frame-pulse handler that polls until the static render node has produced drawable
		/// symbols; the float from the pulse is not used. On the first pulse that finds symbols it
		/// passes them to the model, calls viewInitialized and unsubscribes, so the model is told
		/// exactly once.
		/// </summary>
		public virtual void onViewInitialized(float value) {
			unchecked {
				#line 139 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// An empty list means the render node has nothing to draw yet; returning without
				// unsubscribing is what makes the handler try again on the next pulse.
				if (( this._staticRenderNode.drawableSymbols.length == 0 )) {
					#line 139 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					return;
				}
				#line 141 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The model gets the drawable symbols before viewInitialized runs, so anything
				// that call sets off can already read them.
				global::haxe.lang.Runtime.setField(this._reelsModel, "drawableSymbols", 1096403485, this._staticRenderNode.drawableSymbols);
				#line 143 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._reelsModel.viewInitialized();
				#line 144 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Removing a new delegate built from the same instance and method detaches the
				// handler added in initWithView, because delegate equality compares target and
				// method.
				global::Evtero.IFramePulse framePulse = this.view.Game.FramePulse;
				#line 145 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				((global::Evtero.IFramePulse) (framePulse) ).FramePulsate -= new global::System.Action<float>(this.onViewInitialized);
			}
		}

		/// <summary>
		/// Sets reels 0, 1 and 2 straight to the model's presetReelData: each is started at speed
		/// (0, 2048) and at once given its stop data. Unlike stopReelsToDefault it calls the engine
		/// directly instead of queuing steps on _actionPlayer, leaves pending steps alone, and
		/// passes each entry as it stands rather than through convertToReelFormat.
		/// </summary>
		public virtual void showPresetReels() {
			unchecked {
				#line 150 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				{
					#line 150 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					int _g1 = 0;
					#line 150 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					while (( _g1 < 3 )) {
						#line 150 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int i = _g1++;
						#line 152 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						// presetReelData must hold at least three entries, each an int array;
						// index i supplies the stop data for reel i.
						this._reelEngine.start(i, new global::Evtero.Vector2D(0, 2048), ((double) (1) ));
						#line 153 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._reelEngine.stop(i, ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "presetReelData", 2070981795, true)) ))) )[i]) ))) ));
					}
				}
			}
		}

		public virtual global::System.Type getViewType() {
			unchecked {
				#line 157 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("getViewType"));
			}
		}

		/// <summary>
		/// Releases what initWithView created: pending spin steps are cleared before the engine
		/// they call into is disposed, then the icons view is disposed, the signal handlers are
		/// removed and the per-reel sound views are taken off the view.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				#line 161 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.clear();
				#line 162 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._reelEngine.Dispose();
				#line 163 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._icons.Dispose();
				#line 164 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "stateChanged", 174503651, true)) ).remove(new global::haxe.lang.Closure(this, "onModelReelStateChanged", 1644364551));
				#line 165 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				((global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._containerModel, "onSlotClosed", 521089097, true)) ).remove(new global::haxe.lang.Closure(this, "onSlotClosed", 521089097));
				#line 167 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._animationRenderNode.onAnimationCycleEnded.remove(new global::haxe.lang.Closure(this, "onWinAnimationEnded", 2051783795));
				#line 169 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Each sound view is removed from the view with ComponentRemoveMode.Dispose, which
				// disposes it as it is removed.
				int _g = 0;
				#line 169 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> _g1 = this._sounds;
				#line 169 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				while (( _g < _g1.length )) {
					#line 169 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					global::heat.views.ext.slotMachine.slot.SoundsSlotView s = ( (global::heat.views.ext.slotMachine.slot.SoundsSlotView) (_g1[_g]) );
					#line 169 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					++_g;
					#line 171 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					this.view.RemoveChild(s, global::Evtero.Components.ComponentRemoveMode.Dispose);
				}
			}
		}

		/// <summary>
		/// Creates the enumerator that supplies symbols to the engine, sized by the model's
		/// reelsCount and linesCount and seeded with the model's initialReels and spinnedReels
		/// arrays as they stand; stopReelsToDefault, by contrast, transposes initialReels through
		/// convertToReelFormat before stopping reels on them.
		/// </summary>
		public virtual global::reelsengine.IIconEnumerator createIconEnumerator() {
			unchecked {
				#line 176 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::reelsengine.IIconEnumerator e = new global::reelsengine.DefaultIconEnumerator(((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).reelsCount, ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).linesCount);
				#line 177 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				e.setInitialReels(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "initialReels", 718123317, true)) ))) ));
				#line 178 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				e.setSpinedReels(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "spinnedReels", 1574145166, true)) ))) ));
				#line 180 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				return e;
			}
		}

		/// <summary>
		/// Transposes line-major data into reel-major data: the result holds one int array per
		/// reel, and entry [reel][line] is reelData[line][reel]. Example with 2 reels and 3 lines:
		/// [[1, 2], [3, 4], [5, 6]] becomes [[1, 3, 5], [2, 4, 6]]. reelData needs at least
		/// linesCount rows with at least reelsCount values each; extra rows or values are ignored.
		/// </summary>
		public virtual global::Array<object> convertToReelFormat(global::Array<object> reelData) {
			unchecked {
				#line 185 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> reels = new global::Array<object>(new object[]{});
				#line 187 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> _this = reels;
				#line 187 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int reelsCount = ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).reelsCount;
				#line 187 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				{
					#line 187 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					int _g1 = 0;
					#line 187 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					while (( _g1 < reelsCount )) {
						#line 187 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int i = _g1++;
						#line 188 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						global::Array<int> marr = new global::Array<int>(new int[]{});
						#line 188 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						_this[i] = marr;
						#line 189 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						{
							#line 189 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							int _g = 0;
							#line 189 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							int _g2 = ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._reelsModel, "params", 1836776262, true)) ).linesCount;
							#line 189 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							while (( _g < _g2 )) {
								#line 189 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
								int i1 = _g++;
								#line 190 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
								((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (_this[i]) ))) )[i1] = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelData[i1]) ))) )[i];
							}
						}
					}
				}
				#line 191 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				return reels;
			}
		}

		/// <summary>
		/// Reacts to the model's stateChanged signal by reading the current state and switching on
		/// its index. Only five indices lead to work: 1 resets the reels to the initial data, 3
		/// shows the preset reels, 4 starts a spin, 6 runs the acceleration step and 9 stops the
		/// spin. Every other index does nothing. A repeated 1, 4, 6 or 9 drops the pending steps
		/// and builds the sequence again, since those handlers clear _actionPlayer first.
		/// </summary>
		public virtual void onModelReelStateChanged() {
			unchecked {
				#line 195 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState state = ((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) (global::haxe.lang.Runtime.getField(this._reelsModel, "state", 67859985, true)) );
				#line 197 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				switch (( (state).index )) {
					case 0:
					{
						#line 199 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 1:
					{
						#line 203 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.stopReelsToDefault();
						#line 204 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 2:
					{
						#line 208 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 3:
					{
						#line 212 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.showPresetReels();
						#line 213 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 4:
					{
						#line 217 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.startSpin();
						#line 218 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 5:
					{
						#line 222 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 6:
					{
						#line 226 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.spinAccelerated();
						#line 227 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 7:
					{
						#line 231 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 8:
					{
						#line 235 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 9:
					{
						#line 239 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.stopSpin();
						#line 240 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 10:
					{
						#line 244 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 11:
					{
						#line 248 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
				}
			}
		}

		/// <summary>
		/// Resets reels 0, 1 and 2 to the model's initialReels as one queued sequence, after
		/// dropping pending steps. For each reel a step starts it at speed (0, 4096) and stops it
		/// on its column of the transposed initial data; then the sequence waits on the engine's
		/// slotsStoped signal, and a final step hands the drawable symbols to the model and
		/// schedules showDefaultStateFinished.
		/// </summary>
		public virtual void stopReelsToDefault() {
			unchecked {
				#line 255 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// _gthis is the instance captured by the helper function objects that hold the
				// queued steps.
				global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis = this;
				#line 257 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.clear();
				#line 258 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> actions = new global::Array<object>(new object[]{});
				#line 260 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// initialReels arrive line by line and are converted so that initReelData[reel] is
				// the stop data for that reel.
				global::Array<object> initReelData = this.convertToReelFormat(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "initialReels", 718123317, true)) ))) ));
				#line 263 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				{
					#line 263 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					int _g = 0;
					#line 263 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					while (( _g < 3 )) {
						#line 263 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int reel = _g++;
						#line 264 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_stopReelsToDefault_213__Fun(reel, initReelData, _gthis)));
					}
				}
				#line 268 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				object timeout = null;
				#line 268 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The wait step gets an object whose only field, addOnce, is bound to the engine's
				// slotsStoped signal, so the wait is tied to that signal; the final step is queued
				// behind it.
				global::haxe.lang.Function ret = new global::haxe.lang.Closure(this._reelEngine.slotsStoped, "addOnce", 99598402);
				#line 268 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				timeout = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{ret}, new int[]{}, new double[]{});
				#line 267 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(new global::momo.ext.actions.WaitAction(timeout));
				#line 272 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_stopReelsToDefault_219__Fun(_gthis)));
				#line 257 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// All steps go into one SingleFrameSequence pushed onto _actionPlayer, so a later
				// clear of that player drops whatever remains of this reset.
				SingleFrameSequence frame_2 = new global::momo.ext.actions.SingleFrameSequence(actions);
				#line 257 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.push(frame_2, null);
			}
		}

		/// <summary>
		/// Starts a spin as one sequence on _actionPlayer after stopping the win animation and
		/// clearing both players. The sequence plays the spin sound, starts every reel in parallel
		/// with a stagger, waits on the engine's slotsAccelerated signal and then runs a final
		/// helper step.
		/// </summary>
		public virtual void startSpin() {
			unchecked {
				#line 282 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis = this;
				#line 284 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// baseDeltaTime is the lead-in delay of the sequence, speed and reelBaseSpeed go
				// to each reel's start step, and reelStartDelta spaces the reel starts apart.
				int baseDeltaTime = 0;
				#line 285 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Vector2D speed = new global::Evtero.Vector2D(0f, 1240f);
				#line 286 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int reelBaseSpeed = 260;
				#line 287 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int reelStartDelta = 160;
				#line 289 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Stopping the win animation and clearing _winLineActionPlayer ends the
				// self-repeating win-line loop of the last round; clearing _actionPlayer drops any
				// earlier sequence.
				this._animationRenderNode.stopWinAnimation();
				#line 290 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._winLineActionPlayer.clear();
				#line 292 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.clear();
				#line 293 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> actions = new global::Array<object>(new object[]{});
				#line 294 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(baseDeltaTime));
				#line 295 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_startSpin_238__Fun(_gthis)));
				#line 303 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> parallel = new global::Array<object>(new object[]{});
				#line 304 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The reel count comes from the engine's config, which initWithView filled from
				// the model's reelsCount.
				int i = _gthis._reelEngine.get_reelConfig().get_reelCount();
				#line 304 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				{
					#line 304 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					int _g = 0;
					#line 304 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					while (( _g < i )) {
						#line 304 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int reel = _g++;
						#line 306 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						// Each reel waits reel × reelStartDelta before its start step, so with 5
						// reels the starts come at 0, 160, 320, 480 and 640 after the parallel
						// block begins. Every reel's step gets the same speed and reelBaseSpeed
						// plus its own index.
						global::Array<object> actions1 = new global::Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(( reel * reelStartDelta )), global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_startSpin_244__Fun(speed, reel, reelBaseSpeed, _gthis))});
						#line 310 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						parallel.push(new global::momo.ext.actions.SingleFrameSequence(actions1));
					}
				}
				#line 312 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// The per-reel sequences are copied into an AbstractAction array because that is
				// what the Parallel constructor takes; the wait that follows is queued behind the
				// whole Parallel step.
				global::Evtero.Actions.AbstractAction[] parallelActions = new global::Evtero.Actions.AbstractAction[parallel.length];
				{
					int _g2 = 0;
					while (( _g2 < parallel.length )) {
						int index = _g2++;
						parallelActions[index] = ((global::Evtero.Actions.AbstractAction) (parallel[index]) );
					}
				}
				#line 312 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Actions.Parallel ret1 = new global::Evtero.Actions.Parallel(parallelActions);
				#line 312 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(ret1);
				#line 316 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				object timeout = null;
				#line 316 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// As in stopReelsToDefault, the wait gets an object whose addOnce is bound to a
				// signal, here the engine's slotsAccelerated, and the final helper step is queued
				// after it.
				global::haxe.lang.Function ret = new global::haxe.lang.Closure(_gthis._reelEngine.slotsAccelerated, "addOnce", 99598402);
				#line 316 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				timeout = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{ret}, new int[]{}, new double[]{});
				#line 315 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(new global::momo.ext.actions.WaitAction(timeout));
				#line 318 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_startSpin_249__Fun(_gthis)));
				#line 293 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				SingleFrameSequence frame_2 = new global::momo.ext.actions.SingleFrameSequence(actions);
				#line 293 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				_gthis._actionPlayer.push(frame_2, null);
			}
		}

		/// <summary>
		/// Drops pending steps and queues a sequence of an EmptyIntervalAction of 1000 followed by
		/// one helper step built with this instance.
		/// </summary>
		public virtual void spinAccelerated() {
			unchecked {
				#line 322 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis = this;
				#line 324 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.clear();
				#line 325 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(1000), global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_spinAccelerated_260__Fun(_gthis))})), null);
			}
		}

		/// <summary>
		/// Stops the spin as one sequence on _actionPlayer: each reel gets two staggered helper
		/// steps, then the sequence waits on the engine's slotsStoped signal and runs two final
		/// steps in the order they were pushed.
		/// </summary>
		public virtual void stopSpin() {
			unchecked {
				#line 340 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis = this;
				#line 342 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// baseDeltaTime and reelStartDelta have the same values as in startSpin, so the
				// stops follow the same 160 spacing as the starts.
				int baseDeltaTime = 0;
				#line 343 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int reelStartDelta = 160;
				#line 345 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.clear();
				#line 346 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> actions = new global::Array<object>(new object[]{});
				#line 347 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(new global::Evtero.Actions.Interval.EmptyIntervalAction(baseDeltaTime));
				#line 349 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> parallel = new global::Array<object>(new object[]{});
				#line 350 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int i = _gthis._reelEngine.get_reelConfig().get_reelCount();
				#line 350 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				{
					#line 350 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					int _g = 0;
					#line 350 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					while (( _g < i )) {
						#line 350 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int reel = _g++;
						#line 352 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						// A reel's sequence waits reel × 160, runs its first step, waits reel ×
						// 160 again and runs its second; reel 2 thus gets its first step at 320
						// and its second at 640 after the parallel block begins, while reel 0 runs
						// both at once.
						global::Array<object> actions1 = new global::Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(( reel * reelStartDelta )), global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_stopSpin_278__Fun(reel, _gthis)), new global::Evtero.Actions.Interval.EmptyIntervalAction(( reel * reelStartDelta )), global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_stopSpin_280__Fun(reel, _gthis))});
						#line 357 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						parallel.push(new global::momo.ext.actions.SingleFrameSequence(actions1));
					}
				}
				#line 359 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Actions.AbstractAction[] parallelActions = new global::Evtero.Actions.AbstractAction[parallel.length];
				{
					int _g2 = 0;
					while (( _g2 < parallel.length )) {
						int index = _g2++;
						parallelActions[index] = ((global::Evtero.Actions.AbstractAction) (parallel[index]) );
					}
				}
				#line 359 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Actions.Parallel ret = new global::Evtero.Actions.Parallel(parallelActions);
				#line 359 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(ret);
				#line 363 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				object timeout = null;
				#line 363 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Both final steps are queued behind this wait, which is tied to the engine's
				// slotsStoped signal through addOnce.
				global::haxe.lang.Function ret1 = new global::haxe.lang.Closure(_gthis._reelEngine.slotsStoped, "addOnce", 99598402);
				#line 363 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				timeout = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{ret1}, new int[]{}, new double[]{});
				#line 362 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(new global::momo.ext.actions.WaitAction(timeout));
				#line 367 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_stopSpin_285__Fun(_gthis)));
				#line 371 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_stopSpin_289__Fun(_gthis)));
				#line 346 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				SingleFrameSequence frame_2 = new global::momo.ext.actions.SingleFrameSequence(actions);
				#line 346 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._actionPlayer.push(frame_2, null);
			}
		}

		/// <summary>
		/// Begins the win display after a round and returns at once when the balance model reports
		/// no win in the last round. Otherwise the model's startWinAnimation runs first, and the
		/// win-line loop starts only if the model then holds at least one combination in
		/// winSymbols.
		/// </summary>
		public virtual void showWinAnimation() {
			unchecked {
				#line 373 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				bool _g = this._balanceModel.isHaveWinInLastRound();
				#line 373 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				if ((! _g)) {
					#line 373 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					return;
				}
				#line 374 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._reelsModel.startWinAnimation();
				#line 375 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				if (( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "winSymbols", 1539029343, true)) ))) ).length != 0 )) {
					#line 376 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					this.playWinlineAnimation();
				}
			}
		}

		/// <summary>
		/// Pushes one pass of the win-line sequence onto _winLineActionPlayer. Each pass ends by
		/// calling this method again, so passes repeat until the player is cleared, as startSpin
		/// does.
		/// </summary>
		public virtual void playWinlineAnimation() {
			unchecked {
				#line 380 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Actions.AbstractAction action = this.winlineAction();
				#line 381 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				this._winLineActionPlayer.push(action, null);
			}
		}

		/// <summary>
		/// Builds one pass over the model's winSymbols, counted as 0 combinations when null. With
		/// exactly one combination the pass animates just that one; otherwise it first animates all
		/// symbols together, then each combination in turn. Example: [[0, 5], [3, 8, 9]] yields
		/// steps for [0, 5, 3, 8, 9], [0, 5] and [3, 8, 9]. With zero combinations the pass holds
		/// one step for an empty list.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction winlineAction() {
			unchecked {
				#line 385 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				int winCombinationCount = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "winSymbols", 1539029343, true)) ))) ) == null ) ? 0 : ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "winSymbols", 1539029343, true)) ))) ).length;
				#line 386 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				bool isSingleCombination = ( winCombinationCount == 1 );
				#line 387 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Array<object> actions = new global::Array<object>(new object[]{});
				#line 389 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				if ((! isSingleCombination)) {
					#line 390 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					// allSymbols joins the combinations in their order and keeps duplicates when
					// two combinations share a symbol.
					global::Array<int> allSymbols = new global::Array<int>(new int[]{});
					#line 391 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					{
						#line 391 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int _g = 0;
						#line 391 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int _g1 = winCombinationCount;
						#line 391 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						while (( _g < _g1 )) {
							#line 391 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							int countIndex = _g++;
							#line 392 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							global::Array<int> combinationData = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "winSymbols", 1539029343, true)) ))) )[countIndex]) ))) );
							#line 393 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							{
								#line 393 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
								int _g2 = 0;
								#line 393 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
								int _g3 = combinationData.length;
								#line 393 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
								while (( _g2 < _g3 )) {
									#line 393 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
									int i = _g2++;
									#line 394 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
									allSymbols.push(combinationData[i]);
								}
							}
						}
					}
					#line 397 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					actions.push(this.winlineAnimationAction(allSymbols));
					#line 399 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					{
						#line 399 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						int _g4 = 0;
						#line 399 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						while (( _g4 < winCombinationCount )) {
							#line 399 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							int combinationIndex = _g4++;
							#line 403 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
							actions.push(this.winlineAnimationAction(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "winSymbols", 1539029343, true)) ))) )[combinationIndex]) ))) )));
						}
					}
				}
				else {
					#line 406 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
					actions.push(this.winlineAnimationAction(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this._reelsModel, "winSymbols", 1539029343, true)) ))) )[0]) ))) )));
				}
				#line 409 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// This last step re-enters playWinlineAnimation, which reads winSymbols again, so
				// a change to the model's win data shows up in the next pass.
				actions.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "playWinlineAnimation", 1281933544)));
				#line 411 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(actions);
			}
		}

		/// <summary>
		/// One win-line step for the given symbol list: a helper step built with the list, then a
		/// wait whose addOnce is bound to the model's onWinAnimationCycled signal, with the next
		/// step of the pass queued behind that wait.
		/// </summary>
		public virtual global::momo.ext.actions.SingleFrameSequence winlineAnimationAction(global::Array<int> winLineData) {
			unchecked {
				#line 415 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis = this;
				#line 417 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::Evtero.Actions.FuncAction ret = global::momo.ext.actions.FuncActionExt.funcAction(new global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter_winlineAnimationAction_339__Fun(winLineData, _gthis));
				#line 422 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				object timeout = null;
				#line 422 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::haxe.lang.Function ret1 = new global::haxe.lang.Closure(( (global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "onWinAnimationCycled", 268888933, true)) ), "addOnce", 99598402);
				#line 422 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				timeout = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{ret1}, new int[]{}, new double[]{});
				#line 421 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				global::momo.ext.actions.WaitAction ret2 = new global::momo.ext.actions.WaitAction(timeout);
				#line 421 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{ret, ret2}));
			}
		}

		/// <summary>
		/// Emits the reels model's onWinAnimationCycled signal.
		/// </summary>
		public virtual void onWinAnimationEnded() {
			unchecked {
				#line 426 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// winlineAnimationAction binds its wait to this same signal, so each emission here
				// is what that wait listens for.
				global::momo.signals.SignalBase0 onWinAnimationCycled = ( (global::momo.signals.SignalBase0) (global::haxe.lang.Runtime.getField(this._reelsModel, "onWinAnimationCycled", 268888933, true)) );
				#line 426 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				onWinAnimationCycled.emit();
			}
		}

		/// <summary>
		/// Writes a field named by its hash: each case casts the value to the field's type, stores
		/// it and returns the value; hashes not listed go to the base class. The class-typed fields
		/// use plain casts, so a value of the wrong type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				switch (hash) {
					case 547732067:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._sounds = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 1508735901:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._animationRenderNode = ((global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 508803365:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._staticRenderNode = ((global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 1457609992:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._winLineActionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 1612896918:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._actionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 851372571:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._icons = ((global::heat.views.ext.slotMachine.slot.SceneIconsView) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 785484951:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 859238567:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._winLinesModel = ((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameWinLinesModel) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 117226311:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._containerModel = ((global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 418087884:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._balanceModel = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 1668730287:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._reelsModel = ((global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 2046785371:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._reelEngine = ((global::reelsengine.ReelEngineBase) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 338260732:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this._iconEnumerator = ((global::reelsengine.IIconEnumerator) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					case 1313813093:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.view = ((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (value) );
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return value;
					}
					
					
					default:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// Reads a member named by its hash: method names yield a new Closure bound to this
		/// instance, so two reads give two distinct closure objects, while field names yield the
		/// field's current value; other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				switch (hash) {
					case 2051783795:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "onWinAnimationEnded", 2051783795);
					}
					
					
					case 738530730:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "winlineAnimationAction", 738530730);
					}
					
					
					case 780048870:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "winlineAction", 780048870);
					}
					
					
					case 1281933544:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "playWinlineAnimation", 1281933544);
					}
					
					
					case 382495717:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "showWinAnimation", 382495717);
					}
					
					
					case 521348836:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "stopSpin", 521348836);
					}
					
					
					case 2144847429:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "spinAccelerated", 2144847429);
					}
					
					
					case 88890180:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "startSpin", 88890180);
					}
					
					
					case 583512207:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "stopReelsToDefault", 583512207);
					}
					
					
					case 1644364551:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "onModelReelStateChanged", 1644364551);
					}
					
					
					case 679087519:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "convertToReelFormat", 679087519);
					}
					
					
					case 1723887229:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "showPresetReels", 1723887229);
					}
					
					
					case 918939257:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "createIconEnumerator", 918939257);
					}
					
					
					case 144550015:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 807316085:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 1949867088:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "onViewInitialized", 1949867088);
					}
					
					
					case 521089097:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "onSlotClosed", 521089097);
					}
					
					
					case 1169282747:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 547732067:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._sounds;
					}
					
					
					case 1508735901:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._animationRenderNode;
					}
					
					
					case 508803365:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._staticRenderNode;
					}
					
					
					case 1457609992:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._winLineActionPlayer;
					}
					
					
					case 1612896918:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._actionPlayer;
					}
					
					
					case 851372571:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._icons;
					}
					
					
					case 785484951:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._uiFactory;
					}
					
					
					case 859238567:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._winLinesModel;
					}
					
					
					case 117226311:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._containerModel;
					}
					
					
					case 418087884:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._balanceModel;
					}
					
					
					case 1668730287:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._reelsModel;
					}
					
					
					case 2046785371:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._reelEngine;
					}
					
					
					case 338260732:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this._iconEnumerator;
					}
					
					
					case 1313813093:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this.view;
					}
					
					
					default:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}

		/// <summary>
		/// Calls a method named by its hash with arguments taken from dynargs. Methods with a
		/// result return it directly, void methods break out and the call returns null, and unknown
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				switch (hash) {
					case 2051783795:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.onWinAnimationEnded();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 738530730:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this.winlineAnimationAction(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 780048870:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this.winlineAction();
					}
					
					
					case 1281933544:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.playWinlineAnimation();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 382495717:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.showWinAnimation();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 521348836:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.stopSpin();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 2144847429:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.spinAccelerated();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 88890180:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.startSpin();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 583512207:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.stopReelsToDefault();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 1644364551:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.onModelReelStateChanged();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 679087519:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this.convertToReelFormat(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1723887229:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.showPresetReels();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 918939257:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this.createIconEnumerator();
					}
					
					
					case 144550015:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.Dispose();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 807316085:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return this.getViewType();
					}
					
					
					case 1949867088:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						// The frame-pulse value arrives untyped, is converted to double and then
						// narrowed to float.
						this.onViewInitialized(((float) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 521089097:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.onSlotClosed();
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					case 1169282747:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						this.initWithView(( (global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (dynargs[0]) ));
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						break;
					}
					
					
					default:
					{
						#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				// Reached only by the void-method cases after their break.
				return default(object);
			}
		}

		/// <summary>
		/// Adds the names of all fourteen fields declared below, then lets the base class add its
		/// own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_sounds");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_animationRenderNode");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_staticRenderNode");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_winLineActionPlayer");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_actionPlayer");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_icons");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_uiFactory");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_winLinesModel");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_containerModel");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_balanceModel");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_reelsModel");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_reelEngine");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("_iconEnumerator");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				baseArr.push("view");
				#line 4 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
				base.__hx_getFields(baseArr);
			}
		}

		/// <summary>
		/// The scene view given to initWithView; onViewInitialized reaches the game's frame pulse
		/// through it, and Dispose removes the sound views from it.
		/// </summary>
		public global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view;

		public global::reelsengine.IIconEnumerator _iconEnumerator;

		/// <summary>
		/// Holds the SlotGameReelsEngine created in initWithView; the reset, preset and spin
		/// sequences call start and stop on it and wait on its slotsStoped and slotsAccelerated
		/// signals.
		/// </summary>
		public global::reelsengine.ReelEngineBase _reelEngine;

		public global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel _reelsModel;

		public global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameUserBalanceModel _balanceModel;

		public global::lorvinor.gametable.slotMachine.models.ISlotMachineContainerModel _containerModel;

		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameWinLinesModel _winLinesModel;

		public global::britevex.shared.UIFactory _uiFactory;

		public global::heat.views.ext.slotMachine.slot.SceneIconsView _icons;

		/// <summary>
		/// Runs the reset and spin sequences; stopReelsToDefault, startSpin, spinAccelerated and
		/// stopSpin each clear it before pushing a new one.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionPlayer;

		/// <summary>
		/// Runs only the self-repeating win-line passes; startSpin is the one place that clears it.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _winLineActionPlayer;

		/// <summary>
		/// Static symbol node sized to the grid; its drawableSymbols are what the model receives.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode _staticRenderNode;

		/// <summary>
		/// Animated symbol node under animIconsHolder; startSpin calls its stopWinAnimation.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode _animationRenderNode;

		/// <summary>
		/// One SoundsSlotView per reel, indexed by reel and filled in initWithView.
		/// </summary>
		public global::Array<object> _sounds;
	}
}
