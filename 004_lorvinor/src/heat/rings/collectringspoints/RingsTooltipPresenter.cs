/*
 * Drives the ring-points popup on a SceneRingPopupView. Crowns are prepared from a points
 * sequence, the tooltip is shown, and the crowns fly into the crown ring on staggered delays while
 * the ring's point text counts up; the popup is hidden afterwards. Each visible step is queued on
 * one ActionPlayer and returned as a Task, so callers await each phase. Steps that depend on the
 * scene's own animation wait on signals, which paramEventHandler emits when the popup's event
 * filter reports named events. The required order of calls is initWithView, then
 * prepareCrownsForAnimation, then startBonusTransferAnimation, then finishBonusTransferAnimation,
 * with animaitonParams assigned before any step reads it.
 */
using System;
using System.Collections.Generic;
using haxe.lang;
namespace heat.rings.collectringspoints{
	/// <summary>
	/// Presenter for SceneRingPopupView that also runs the shared ring presenter and the sound
	/// presenters on the same view. Besides its typed methods, it exposes its fields and methods
	/// through hash-keyed dynamic access overrides.
	/// </summary>
	public class RingsTooltipPresenter : HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IHxObject, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject {
		/// <summary>
		/// Constructor that takes the empty-object marker and does nothing. Every field stays null,
		/// including the signals and the event filter, so an instance built this way must be filled
		/// in through __hx_setField before use.
		/// </summary>
		public    RingsTooltipPresenter(haxe.lang.EmptyObject empty){
		}
		
		
		/// <summary>
		/// Creates the five signals and the event filter before anything can emit. It then
		/// subscribes paramEventHandler to the filter, so scene events reach the signals as soon as
		/// initWithView attaches the filter to the popup. The four injected dependencies are only
		/// stored here; none of them is called until initWithView or a later animation method runs.
		/// </summary>
		public    RingsTooltipPresenter(global::lorvinor.presenters.PresenterFactory presentrerFactory, global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy addPointsAnimationStrategy, global::heat.rings.formatting.IRingsPointsFormatter ringPointsformatter, global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter ringPresenter){
			unchecked {
				this._playSoundAnnouncerSound = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._ringAchievedTooltipClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._crownsTransferCompleted = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._tooltipClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._tooltipShown = global::momo.signals._Signal0.Signal0_Impl_._new();
				this._eventFilter = new global::momo.system.ParamEventFilter();
				{
					// The closure names paramEventHandler together with the same hash that
					// __hx_getField and __hx_invokeField use for that method. Dispose builds an
					// identical closure when it removes the subscription.
					global::haxe.lang.Function onParamEvent = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "paramEventHandler", ((int) (819434237)))) );
					this._eventFilter.onParamEvent.add(onParamEvent);
				}
				this._presenterFactory = presentrerFactory;
				this._addPointsAnimationStrategy = addPointsAnimationStrategy;
				this._ringPointsFormatter = ringPointsformatter;
				this._ringPresenter = ringPresenter;
			}
		}
		
		
		/// <summary>
		/// One logger shared by every instance; the static constructor creates it under the class
		/// name.
		/// </summary>
		public static  global::xlog.Logger _log;
		static RingsTooltipPresenter(){
			unchecked {
				global::heat.rings.collectringspoints.RingsTooltipPresenter._log = global::xlog.LogManager.get_instance().getLogger("RingsTooltipPresenter", null);
			}
		}
		
		
		/// <summary>
		/// Attached to view.ringPopup in initWithView and detached in Dispose. Named events it
		/// raises are routed to paramEventHandler.
		/// </summary>
		public  global::momo.system.ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Emitted on "ringPopupOpened". getShowAction waits on it before the crowns are moved and
		/// transferred.
		/// </summary>
		public  global::momo.signals.SignalBase0 _tooltipShown;
		
		/// <summary>
		/// Emitted on "ringPopupClosed". getHideAction waits on it, so finishBonusTransferAnimation
		/// completes only after this event.
		/// </summary>
		public  global::momo.signals.SignalBase0 _tooltipClosed;
		
		/// <summary>
		/// Emitted on "crownsTransferCompleted". It is waited on only when the
		/// crown-transfer-completed animation index is 1.
		/// </summary>
		public  global::momo.signals.SignalBase0 _crownsTransferCompleted;
		
		/// <summary>
		/// Emitted on "ringAchievedTooltipClosed"; showRingAchived waits on it.
		/// </summary>
		public  global::momo.signals.SignalBase0 _ringAchievedTooltipClosed;
		
		/// <summary>
		/// Emitted on "sndAnnouncer". showRingAchived waits on it before running its final ringId
		/// step.
		/// </summary>
		public  global::momo.signals.SignalBase0 _playSoundAnnouncerSound;
		
		/// <summary>
		/// Supplies the per-crown point increments that prepareCrownsForAnimation stores in
		/// _crownsAddCountSequence.
		/// </summary>
		public  global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy _addPointsAnimationStrategy;
		
		/// <summary>
		/// Creates the sound presenters in initWithView and each crown presenter in
		/// createCrownPresenter.
		/// </summary>
		public  global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Turns point counts into text for the ring points, the ring target and the bonus counter.
		/// </summary>
		public  global::heat.rings.formatting.IRingsPointsFormatter _ringPointsFormatter;
		
		/// <summary>
		/// Shares this presenter's view through initWithView. updateMission calls it to switch the
		/// displayed ring.
		/// </summary>
		public  global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter _ringPresenter;
		
		
		/// <summary>
		/// Returns this instance whatever TView_c is.
		/// </summary>
		public    virtual object pf_presenters_IPresenter_cast<TView_c>(){
			unchecked {
				return ((object) (this) );
			}
		}
		
		
		/// <summary>
		/// The view type this presenter expects. initWithView(object) casts to this same type, so
		/// any other view object throws InvalidCastException there.
		/// </summary>
		public    virtual global::System.Type getViewType(){
			unchecked {
				return typeof(global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView);
			}
		}
		
		
		public    virtual  void initWithView(object view){
			unchecked {
				this.initWithView(((global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView) (view) ));
			}
		}
		
		
		/// <summary>
		/// Wires the presenter to its view; this must run before any animation method, since those
		/// use view and _actionPlayer. The event filter goes on ringPopup, not the root view, so
		/// only events raised under the popup reach paramEventHandler. Actions advance on the
		/// game's frame pulse.
		/// </summary>
		public    virtual  void initWithView(global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView view){
			unchecked {
				this.view = view;
				((global::Evtero.Scene.V3.ContainerNode) (view.ringPopup) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
				this._actionPlayer = new global::lorvinor.utils.ActionPlayer(((global::Evtero.Components.GameComponent) (view) ).Game.FramePulse);
				this._ringPresenter.initWithView(view);
				// The collect-ring sound presenter is required: failures here are not caught. Its
				// view is added under the popup view so it lives in the same scene.
				this._sounds = this._presenterFactory.createAndInitializeSound_heat_rings_collectringspoints_CollectRingsPointsSoundPresenter(typeof(global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter));
				((global::Evtero.Scene.V3.ContainerNode) (view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.ext.rings.collectRingPoints.SoundsView) (this._sounds.view) )) ));
				// The game-table-mission sounds are optional. A ResourceException, including one
				// wrapped in a HaxeException, is swallowed and the presenter simply has no such
				// sounds; any other exception is rethrown with its original stack.
				try {
					this._gameTableMissionSounds = this._presenterFactory.createAndInitializeSound_heat_rings_gametablemission_GameTableMisisonSoundsPresenter(typeof(global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter));
					((global::Evtero.Scene.V3.ContainerNode) (view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this._gameTableMissionSounds.view) )) ));
				}
				catch (global::System.Exception exception){
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					// A HaxeException carries the thrown value in obj. It is unwrapped so the
					// ResourceException test looks at the actual thrown value.
					if ((error is global::haxe.lang.HaxeException)) {
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					if ((!(error is global::sydenor.common.resources.ResourceException))) {
						throw;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Tears down in the opposite order from setup. Pending actions are cleared first, then the
		/// filter is detached from ringPopup and the handler unsubscribed, and finally every crown
		/// presenter in _crowns is disposed. It reads view and _crowns, so it relies on
		/// initWithView and prepareCrownsForAnimation having run.
		/// </summary>
		public    virtual  void Dispose(){
			unchecked {
				this._actionPlayer.clear();
				((global::Evtero.Scene.V3.ContainerNode) (this.view.ringPopup) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
				this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "paramEventHandler", ((int) (819434237))));
				{
					int index = 0;
					global::Array<object> crowns = this._crowns;
					while ((index < crowns.length)) {
						global::heat.rings.gametablemission.crown.CrownPresenter crownPresenter = ((global::heat.rings.gametablemission.crown.CrownPresenter) (crowns[index]) );
						index = (index + 1);
						crownPresenter.Dispose();
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Plays the whole bonus transfer as one action sequence and returns a Task that completes
		/// when the sequence ends or cancellationToken fires. The steps run in this order: update
		/// the mission texts and ring, wait for cellAnimationAction, show the tooltip and wait for
		/// its open event, re-parent the crowns, fly them in parallel, then run the completion
		/// step. The array is built eagerly, so getShowAction, getCrownsTransferAction and
		/// getCrownsTransferCompletedAction read animaitonParams, _crowns and
		/// _crownsAddCountSequence at call time, before any step plays.
		/// </summary>
		public    virtual  global::hxasync.Task<Unit> startBonusTransferAnimation(global::Evtero.Actions.AbstractAction cellAnimationAction, int ringId, int startPoints, int targetPoints, int transferedPoints, global::hxasync.cancellation.CancellationToken cancellationToken){
			unchecked {
				global::haxe.lang.Function updateMission = new global::haxe.lang.Closure(this, "updateMission", ((int) (2129864003)));
				// moveCrownsToNewParent must run before the crown transfer, because each crown's
				// move starts from its position under crownRings. startPoints is also the base
				// that the transfer adds each crown's increment to.
				return this._actionPlayer.pushAndWait(new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_startBonusTransferAnimation_114__Fun(updateMission, ringId, targetPoints, startPoints)), this.logAction(global::haxe.lang.Runtime.concat("waiting for ", "cellAnimationAction"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startBonusTransferAnimation", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{115})), cellAnimationAction, this.logAction(global::haxe.lang.Runtime.concat("cellAnimationAction", " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startBonusTransferAnimation", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{117})), this.getShowAction(), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "moveCrownsToNewParent", ((int) (704376354)))), this.getCrownsTransferAction(startPoints, transferedPoints), this.getCrownsTransferCompletedAction()})), cancellationToken);
			}
		}
		
		
		/// <summary>
		/// Queues only the hide action. The Task finishes once the scene reports "ringPopupClosed"
		/// or the token is cancelled.
		/// </summary>
		public    virtual  global::hxasync.Task<Unit> finishBonusTransferAnimation(global::hxasync.cancellation.CancellationToken cancellactionToken){
			unchecked {
				return this._actionPlayer.pushAndWait(((global::Evtero.Actions.AbstractAction) (this.getHideAction()) ), cancellactionToken);
			}
		}
		
		
		/// <summary>
		/// Calls the view's ring-collected tooltip, then runs two branches in parallel. One branch
		/// waits for "ringAchievedTooltipClosed"; the other waits for "sndAnnouncer" and then runs
		/// a step built from ringId and this presenter. The Task completes only when both branches
		/// have finished.
		/// </summary>
		public    virtual  global::hxasync.Task<Unit> showRingAchived(int ringId, global::hxasync.cancellation.CancellationToken cancellationToken){
			unchecked {
				return this._actionPlayer.pushAndWait(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "ringPopup_RingCollectedTooltipShow", ((int) (859174666)))), new global::Evtero.Actions.Parallel(new global::Evtero.Actions.AbstractAction[]{((global::Evtero.Actions.AbstractAction) (new momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._ringAchievedTooltipClosed, "addOnce", ((int) (99598402)))}, new int[]{}, new double[]{})))), ((global::Evtero.Actions.AbstractAction) (new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._playSoundAnnouncerSound, "addOnce", ((int) (99598402)))}, new int[]{}, new double[]{})), momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_showRingAchived_139__Fun(ringId, this))}))))})})), cancellationToken);
			}
		}
		
		
		/// <summary>
		/// Picks the final step of the transfer from animaitonParams.crownTransferCompleted. Index
		/// 0 gives an EmptyAction, so nothing is waited for. Index 1 calls
		/// view.crownRings_FinishedCrown and then waits for "crownsTransferCompleted". Any other
		/// index falls through and returns null.
		/// </summary>
		public    virtual global::Evtero.Actions.AbstractAction getCrownsTransferCompletedAction(){
			unchecked {
				global::heat.rings.collectringspoints.CrownTransferCompletedAnimation crownTransferCompleted = this.animaitonParams.crownTransferCompleted;
				int animationIndex = crownTransferCompleted.index;
				switch (animationIndex) {
					case 0:
					{
						return ((global::Evtero.Actions.AbstractAction) (new momo.ext.actions.EmptyAction()) );
					}
					
					case 1:
					{
						return ((global::Evtero.Actions.AbstractAction) (new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this.logAction(global::haxe.lang.Runtime.concat("call ", "view.crownRings_FinishedCrown"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getCrownsTransferCompletedAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{156})), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "crownRings_FinishedCrown", ((int) (773224338)))), this.logAction(global::haxe.lang.Runtime.concat("waiting for ", "_crownsTransferCompleted"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getCrownsTransferCompletedAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{158})), new momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._crownsTransferCompleted, "addOnce", ((int) (99598402)))}, new int[]{}, new double[]{})), this.logAction(global::haxe.lang.Runtime.concat("_crownsTransferCompleted", " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getCrownsTransferCompletedAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{160}))}))) );
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Writes both point texts through the formatter, then switches the shared ring presenter
		/// to ringId. startBonusTransferAnimation passes startPoints and targetPoints to it.
		/// </summary>
		public    virtual  void updateMission(int currentPoints, int targetPoints, int ringId){
			unchecked {
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtRingPoints) ).FormattedTextLine) ).Text = this._ringPointsFormatter.format(currentPoints);
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtRingTarget) ).FormattedTextLine) ).Text = this._ringPointsFormatter.format(targetPoints);
				this._ringPresenter.setRing(ringId);
			}
		}
		
		
		/// <summary>
		/// Moves every crown view from the bonus view's points container into view.crownRings
		/// without changing where it appears on screen. The world position is read before removal,
		/// and then converted into crownRings' local space after the view is re-added. The crowns
		/// are visited from the last to the first.
		/// </summary>
		public    virtual  void moveCrownsToNewParent(){
			unchecked {
				{
					int index = 0;
					int count = this._crowns.length;
					while ((index < count)) {
						int i = index++;
						global::heat.rings.gametablemission.crown.CrownPresenter crown = ((global::heat.rings.gametablemission.crown.CrownPresenter) (this._crowns[((this._crowns.length - i) - 1)]) );
						// Must be read before RemoveChild. Once the crown leaves the points
						// container, its local position no longer maps to the same world point.
						global::Evtero.Vector2D crownWorlPosition = ((global::Evtero.Scene.V3.AbstractNode) (crown.view) ).CalculateLocalToWorld(((global::Evtero.Scene.V3.AbstractNode) (crown.view) ).TransformModel.Position);
						// Remove keeps the crown's resources alive so it can be re-added.
						// Final disposal happens later in removeCrownFromScene.
						this._ringPointsBonusView.getPointsContainer().RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (crown.view) ), ((global::Evtero.Components.ComponentRemoveMode) (((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Remove) )) ));
						((global::Evtero.Scene.V3.ContainerNode) (this.view.crownRings) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (crown.view) ));
						((global::Evtero.Scene.V3.AbstractNode) (crown.view) ).TransformModel.Position = ((global::Evtero.Scene.V3.AbstractNode) (this.view.crownRings) ).CalculateWorldToLocal(crownWorlPosition);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Sequence that logs, invokes animaitonParams.ringCollectingTooltipShowFunc with the popup
		/// view, and then waits for _tooltipShown. The function is read from animaitonParams when
		/// this action is built, not when it plays.
		/// </summary>
		public    virtual global::Evtero.Actions.AbstractAction getShowAction(){
			unchecked {
				return ((global::Evtero.Actions.AbstractAction) (new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this.logAction(global::haxe.lang.Runtime.concat("call ", "animaitonParams.ringCollectingTooltipShowFunc"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getShowAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{183})), momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_getShowAction_184__Fun(((global::haxe.lang.Function) (this.animaitonParams.ringCollectingTooltipShowFunc) ), ((global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView) (this.view) ))), this.logAction(global::haxe.lang.Runtime.concat("waiting for ", "_tooltipShown"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getShowAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{185})), new momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._tooltipShown, "addOnce", ((int) (99598402)))}, new int[]{}, new double[]{})), this.logAction(global::haxe.lang.Runtime.concat("_tooltipShown", " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getShowAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{187}))}))) );
			}
		}
		
		
		/// <summary>
		/// Sequence that calls view.ringPopup_HidePopup and then waits for _tooltipClosed.
		/// "ringPopupClosed" is therefore expected after every hide, or the returned Task waits
		/// until cancellation.
		/// </summary>
		public    virtual global::Evtero.Actions.AbstractAction getHideAction(){
			unchecked {
				return ((global::Evtero.Actions.AbstractAction) (new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this.logAction(global::haxe.lang.Runtime.concat("call ", "view.ringPopup_HidePopup"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getHideAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{193})), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "ringPopup_HidePopup", ((int) (1026156807)))), this.logAction(global::haxe.lang.Runtime.concat("waiting for ", "_tooltipClosed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getHideAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{195})), new momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._tooltipClosed, "addOnce", ((int) (99598402)))}, new int[]{}, new double[]{})), this.logAction(global::haxe.lang.Runtime.concat("_tooltipClosed", " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getHideAction", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{197}))}))) );
			}
		}
		
		
		/// <summary>
		/// Builds one sub-sequence per entry of _crownsAddCountSequence and runs all of them in
		/// parallel, each started 200 ms later than the one before. pointsForTransfer starts at the
		/// sum of all increments and falls by each increment; ringProgress starts at the given
		/// progress and rises by the same amount. For example, with increments [3,2,1] and
		/// ringProgress 10: crown 0 waits 0 ms, the bonus shows 3, and progress becomes 13. Crown 1
		/// waits 200 ms, shows 1, and progress becomes 15. Crown 2 waits 400 ms, the bonus text is
		/// cleared, and progress becomes 16.
		/// </summary>
		public    virtual global::Evtero.Actions.AbstractAction getCrownsTransferAction(int ringProgress, int transferedPoints){
			unchecked {
				global::Array<int> transferSequence = this._crownsAddCountSequence;
				int pointsForTransfer;
				int reduce = 0;
				int sumIndex = 0;
				int sumCount = transferSequence.length;
				// Sums the increments to get the bonus total shown before the first crown leaves.
				while ((sumIndex < sumCount)) {
					int i = sumIndex++;
					reduce = (reduce + transferSequence[i]);
				}
				
				pointsForTransfer = reduce;
				global::Array<object> crownsAnimation = new global::Array<object>(new object[]{});
				{
					int crownIndex = 0;
					int crownCount = this._crownsAddCountSequence.length;
					while ((crownIndex < crownCount)) {
						int i1 = crownIndex++;
						// Crown i1 is paired with increment i1, so _crowns must hold at least as
						// many presenters as the sequence has entries.
						int addCrownCount = this._crownsAddCountSequence[i1];
						global::heat.rings.gametablemission.crown.CrownPresenter crownPresenter = ((global::heat.rings.gametablemission.crown.CrownPresenter) (this._crowns[i1]) );
						pointsForTransfer = (pointsForTransfer - addCrownCount);
						ringProgress = (ringProgress + addCrownCount);
						// pointsForTransfer and ringProgress are int arguments, so each helper
						// keeps the value from its own iteration rather than the final one. Within
						// a crown, the steps run in this order: wait, update the bonus text, start
						// the flying animation, move the crown, call crownRings_AddCrown, set
						// progress, pause 500 ms, and dispose the crown view.
						crownsAnimation.push(new momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(200 * i1), momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_getCrownsTransferAction_212__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "bonusRingsPoints", ((int) (280157415)))) ), pointsForTransfer)), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(crownPresenter.view, "crownItem_CrownFlying", ((int) (1231287601)))), this.getMoovingCrownAction(((global::Evtero.Scene.V3.AbstractNode) (crownPresenter.view) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, "crownRings_AddCrown", ((int) (1634896585)))), momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_getCrownsTransferAction_216__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setRingsProgress", ((int) (662020238)))) ), ringProgress)), new global::Evtero.Actions.Interval.EmptyIntervalAction(500), momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_getCrownsTransferAction_218__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "removeCrownFromScene", ((int) (643713263)))) ), ((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (crownPresenter.view) )))})));
					}
					
				}
				// Copies the dynamic array into the typed array that Parallel takes; no crowns
				// produces an empty Parallel.
				global::Evtero.Actions.AbstractAction[] crownsActions = new global::Evtero.Actions.AbstractAction[crownsAnimation.length];
				int actionIndex = 0;
				while ((actionIndex < crownsAnimation.length)) {
					crownsActions[actionIndex] = ((global::Evtero.Actions.AbstractAction) (crownsAnimation[actionIndex]) );
					actionIndex++;
				}
				
				global::Evtero.Actions.AbstractAction resultAction = new global::Evtero.Actions.Parallel(crownsActions);
				return resultAction;
			}
		}
		
		
		/// <summary>
		/// Final removal of a flown crown. It uses Dispose mode, unlike the Remove mode used when
		/// the crown was moved out of the points container.
		/// </summary>
		public    virtual  void removeCrownFromScene(global::heat.views.ext.rings.gameTableMission.SceneCrownView crown){
			unchecked {
				((global::Evtero.Scene.V3.ContainerNode) (this.view.crownRings) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (crown) ), ((global::Evtero.Components.ComponentRemoveMode) (((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Dispose) )) ));
			}
		}
		
		
		/// <summary>
		/// 600 ms linear move of the crown view from the bonus points container to view.crownRings.
		/// </summary>
		public    virtual global::Evtero.Actions.AbstractAction getMoovingCrownAction(global::Evtero.Scene.V3.AbstractNode crownView){
			unchecked {
				global::evtero.ext.actions.MoveFromToObjectActionV3 moveFromToCrownAction = new global::evtero.ext.actions.MoveFromToObjectActionV3(crownView, this._ringPointsBonusView.getPointsContainer(), this.view.crownRings);
				((global::Evtero.Actions.Interval.AbstractIntervalAction) (moveFromToCrownAction) ).DurationInMilliseconds = 600;
				moveFromToCrownAction.InterpolateFunction = global::Evtero.Vector2D.LinearInterpolationDelegate;
				return ((global::Evtero.Actions.AbstractAction) (moveFromToCrownAction) );
			}
		}
		
		
		/// <summary>
		/// Zero or a negative count clears the bonus text instead of showing a formatted zero. The
		/// last crown of a transfer always reaches 0, so the counter disappears when the final
		/// crown leaves.
		/// </summary>
		public    virtual  void bonusRingsPoints(int count){
			unchecked {
				if ((count > 0)) {
					((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._ringPointsBonusView.getPointsText()) ).FormattedTextLine) ).Text = this._ringPointsFormatter.format(count);
				}
				else {
					((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._ringPointsBonusView.getPointsText()) ).FormattedTextLine) ).Text = "";
				}
				
			}
		}
		
		
		/// <summary>
		/// Only updates the ring points text. The target text and the ring set by updateMission
		/// stay as they are.
		/// </summary>
		public    virtual  void setRingsProgress(int value){
			unchecked {
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtRingPoints) ).FormattedTextLine) ).Text = this._ringPointsFormatter.format(value);
			}
		}
		
		
		/// <summary>
		/// Stores the bonus view, asks the strategy for the per-crown increments for crownCount,
		/// and starts creating crown presenters into a fresh _crowns. The returned Task is
		/// completed through completionSource by the helper function objects. crownIndex and
		/// createNextCrown are one-element arrays shared with the helper, so it can advance the
		/// index and call itself again through createNextCrown[0]. Exceptions thrown before the
		/// first asynchronous step are passed to fail, not thrown to the caller.
		/// </summary>
		public    virtual  global::hxasync.Task<Unit> prepareCrownsForAnimation(int crownCount, int transferedCrownsCount, global::heat.rings.collectringspoints.IRingPointsBonusView ringPointsBonusView, global::hxasync.cancellation.CancellationToken cancellationToken){
			unchecked {
				global::hxasync.TaskCompletionSource<Unit> completionSource = new global::hxasync.TaskCompletionSource<Unit>(((global::hxasync.cancellation.CancellationTokenSource) (null) ));
				global::haxe.lang.Function complete = new global::heat.rings.collectringspoints.RingsTooltipPresenter_prepareCrownsForAnimation_546__Fun(completionSource);
				global::haxe.lang.Function fail = new global::heat.rings.collectringspoints.RingsTooltipPresenter_prepareCrownsForAnimation_366__Fun(complete);
				try {
					this._ringPointsBonusView = ringPointsBonusView;
					this._crownsAddCountSequence = this._addPointsAnimationStrategy.getPointsAnimationSequence(crownCount);
					// _crowns is replaced before creation starts, so presenters from an earlier
					// call are no longer referenced here.
					this._crowns = new global::Array<object>(new object[]{});
					int[] crownIndex = new int[]{-1};
					int sequenceLength = this._crownsAddCountSequence.length;
					global::haxe.lang.Function onCompleted = new global::heat.rings.collectringspoints.RingsTooltipPresenter_prepareCrownsForAnimation_131__Fun(completionSource);
					global::haxe.lang.Function[] createNextCrown = new global::haxe.lang.Function[1];
					createNextCrown[0] = new global::heat.rings.collectringspoints.RingsTooltipPresenter_prepareCrownsForAnimation_133__Fun(crownIndex, cancellationToken, this, fail, sequenceLength, onCompleted, createNextCrown);
					global::haxe.lang.Function start = createNextCrown[0];
					start.__hx_invoke0_o();
				}
				catch (global::System.Exception exception){
					global::haxe.lang.Exceptions.exception = exception;
					object error = exception;
					// The wrapped value is unwrapped so fail receives the thrown value itself
					// rather than the HaxeException wrapper.
					if ((error is global::haxe.lang.HaxeException)) {
						error = ((global::haxe.lang.HaxeException) (exception) ).obj;
					}
					
					fail.__hx_invoke1_o(0d, error);
				}
				
				return completionSource.task;
			}
		}
		
		
		/// <summary>
		/// Chooses the crown asset from animaitonParams.flyingCrownType and creates its presenter
		/// asynchronously. Index 0 picks the league-result crown object and index 1 the plain crown
		/// object. Any other index leaves the path null, which is then passed to the factory.
		/// </summary>
		public    virtual  global::hxasync.Task<global::heat.rings.gametablemission.crown.CrownPresenter> createCrownPresenter(global::hxasync.cancellation.CancellationToken cancellationToken){
			unchecked {
				global::heat.rings.collectringspoints.FlyingCrownType flyingCrownType = this.animaitonParams.flyingCrownType;
				int crownTypeIndex = flyingCrownType.index;
				string selectedPath = default(string);
				switch (crownTypeIndex) {
					case 0:
					{
						selectedPath = "Ext/Rings/CollectRingPoints/sceneCrownLeagueResult.object";
					}
					break;
					
					case 1:
					{
						selectedPath = "Ext/Rings/CollectRingPoints/sceneCrown.object";
					}
					break;
					
				}
				
				string pathToAsset = selectedPath;
				return this._presenterFactory.createAndInitializeWithPathAsync_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter(typeof(global::heat.rings.gametablemission.crown.CrownPresenter), pathToAsset, cancellationToken);
			}
		}
		
		
		/// <summary>
		/// Maps named scene events to this presenter's signals. "showRingUnlockedPopup" is the
		/// exception: it calls animaitonParams.needShowRingAchievedPopupCallBack directly. Every
		/// other name that starts with "snd" goes to the sound presenter, and a warning is logged
		/// if that presenter does not handle it. "sndAnnouncer" is matched first, so it emits
		/// _playSoundAnnouncerSound and never reaches the sound presenter. Unknown names are only
		/// logged.
		/// </summary>
		public    virtual  void paramEventHandler(string name){
			unchecked {
				global::heat.rings.collectringspoints.RingsTooltipPresenter._log.debug_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("paramEventHandler", ": "), name), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"paramEventHandler", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{270}));
				string group = default(string);
				switch (name) {
					case "crownsTransferCompleted":
					{
						this._crownsTransferCompleted.emit();
					}
					break;
					
					case "ringAchievedTooltipClosed":
					{
						this._ringAchievedTooltipClosed.emit();
					}
					break;
					
					case "ringPopupClosed":
					{
						this._tooltipClosed.emit();
					}
					break;
					
					case "ringPopupOpened":
					{
						this._tooltipShown.emit();
					}
					break;
					
					case "showRingUnlockedPopup":
					{
						this.animaitonParams.needShowRingAchievedPopupCallBack.__hx_invoke0_o();
					}
					break;
					
					case "sndAnnouncer":
					{
						this._playSoundAnnouncerSound.emit();
					}
					break;
					
					default:
					{
						// Takes the first three characters as the prefix. Names shorter than three
						// characters cannot equal "snd" and fall through to the unknown-event
						// warning.
						group = global::haxe.lang.StringExt.substring(name, 0, new global::haxe.lang.Null<int>(3, true));
						if (string.Equals(group, "snd")) {
							if ((!(this._sounds.playSoundForEvent(name)))) {
								global::heat.rings.collectringspoints.RingsTooltipPresenter._log.warn_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unknown sound event ", name), " has not been handled"), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"paramEventHandler", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{280}));
							}
							
						}
						else {
							global::heat.rings.collectringspoints.RingsTooltipPresenter._log.warn_2(default(global::haxe.lang.Null<int>), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unknown event ", name), " has not been handled"), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"paramEventHandler", "heat.rings.collectringspoints.RingsTooltipPresenter", "RingsTooltipPresenter.hx"}, new int[]{1981972957}, new double[]{282}));
						}
						
					}
					break;
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Wraps a log message in a function action so it runs at its place in a sequence, not when
		/// the sequence is built. pos carries the method, class and file names and a number for the
		/// logger.
		/// </summary>
		public    virtual global::Evtero.Actions.AbstractAction logAction(string message, object pos){
			unchecked {
				return ((global::Evtero.Actions.AbstractAction) (momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.collectringspoints.RingsTooltipPresenter_logAction_287__Fun(pos, message))) );
			}
		}
		
		
		/// <summary>
		/// Dynamic field write by hash. Each known hash casts the value to the field's type; array
		/// fields are converted through __hx_cast. Unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1313813093:
					{
						this.view = ((global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView) (@value) );
						return @value;
					}
					
					
					case 1235473888:
					{
						this.animaitonParams = ((global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams) (@value) );
						return @value;
					}
					
					
					case 1612896918:
					{
						this._actionPlayer = ((global::lorvinor.utils.ActionPlayer) (@value) );
						return @value;
					}
					
					
					case 316397362:
					{
						this._ringPointsBonusView = ((global::heat.rings.collectringspoints.IRingPointsBonusView) (@value) );
						return @value;
					}
					
					
					case 115764394:
					{
						this._crownsAddCountSequence = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (@value) ))) );
						return @value;
					}
					
					
					case 1899185979:
					{
						this._crowns = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
						return @value;
					}
					
					
					case 1444594035:
					{
						this._gameTableMissionSounds = ((global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter) (@value) );
						return @value;
					}
					
					
					case 547732067:
					{
						this._sounds = ((global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter) (@value) );
						return @value;
					}
					
					
					case 981893785:
					{
						this._ringPresenter = ((global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter) (@value) );
						return @value;
					}
					
					
					case 146981272:
					{
						this._ringPointsFormatter = ((global::heat.rings.formatting.IRingsPointsFormatter) (@value) );
						return @value;
					}
					
					
					case 1378451425:
					{
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (@value) );
						return @value;
					}
					
					
					case 488174322:
					{
						this._addPointsAnimationStrategy = ((global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy) (@value) );
						return @value;
					}
					
					
					case 78114178:
					{
						this._playSoundAnnouncerSound = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1516026381:
					{
						this._ringAchievedTooltipClosed = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 816626469:
					{
						this._crownsTransferCompleted = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1522851664:
					{
						this._tooltipClosed = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1010160557:
					{
						this._tooltipShown = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1049368947:
					{
						this._eventFilter = ((global::momo.system.ParamEventFilter) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic field read by hash. Method hashes return a new closure bound to this instance,
		/// and field hashes return the current value. Unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1354055514:
					{
						return new global::haxe.lang.Closure(this, "logAction", ((int) (1354055514)));
					}
					
					
					case 819434237:
					{
						return new global::haxe.lang.Closure(this, "paramEventHandler", ((int) (819434237)));
					}
					
					
					case 93334093:
					{
						return new global::haxe.lang.Closure(this, "createCrownPresenter", ((int) (93334093)));
					}
					
					
					case 704347614:
					{
						return new global::haxe.lang.Closure(this, "prepareCrownsForAnimation", ((int) (704347614)));
					}
					
					
					case 662020238:
					{
						return new global::haxe.lang.Closure(this, "setRingsProgress", ((int) (662020238)));
					}
					
					
					case 280157415:
					{
						return new global::haxe.lang.Closure(this, "bonusRingsPoints", ((int) (280157415)));
					}
					
					
					case 1554101578:
					{
						return new global::haxe.lang.Closure(this, "getMoovingCrownAction", ((int) (1554101578)));
					}
					
					
					case 643713263:
					{
						return new global::haxe.lang.Closure(this, "removeCrownFromScene", ((int) (643713263)));
					}
					
					
					case 2033348531:
					{
						return new global::haxe.lang.Closure(this, "getCrownsTransferAction", ((int) (2033348531)));
					}
					
					
					case 171851342:
					{
						return new global::haxe.lang.Closure(this, "getHideAction", ((int) (171851342)));
					}
					
					
					case 1546468553:
					{
						return new global::haxe.lang.Closure(this, "getShowAction", ((int) (1546468553)));
					}
					
					
					case 704376354:
					{
						return new global::haxe.lang.Closure(this, "moveCrownsToNewParent", ((int) (704376354)));
					}
					
					
					case 2129864003:
					{
						return new global::haxe.lang.Closure(this, "updateMission", ((int) (2129864003)));
					}
					
					
					case 653750276:
					{
						return new global::haxe.lang.Closure(this, "getCrownsTransferCompletedAction", ((int) (653750276)));
					}
					
					
					case 1785400837:
					{
						return new global::haxe.lang.Closure(this, "showRingAchived", ((int) (1785400837)));
					}
					
					
					case 1241015149:
					{
						return new global::haxe.lang.Closure(this, "finishBonusTransferAnimation", ((int) (1241015149)));
					}
					
					
					case 608524988:
					{
						return new global::haxe.lang.Closure(this, "startBonusTransferAnimation", ((int) (608524988)));
					}
					
					
					case 144550015:
					{
						return new global::haxe.lang.Closure(this, "Dispose", ((int) (144550015)));
					}
					
					
					case 1169282747:
					{
						return new global::haxe.lang.Closure(this, "initWithView", ((int) (1169282747)));
					}
					
					
					case 807316085:
					{
						return new global::haxe.lang.Closure(this, "getViewType", ((int) (807316085)));
					}
					
					
					case 1313813093:
					{
						return this.view;
					}
					
					
					case 1235473888:
					{
						return this.animaitonParams;
					}
					
					
					case 1612896918:
					{
						return this._actionPlayer;
					}
					
					
					case 316397362:
					{
						return this._ringPointsBonusView;
					}
					
					
					case 115764394:
					{
						return this._crownsAddCountSequence;
					}
					
					
					case 1899185979:
					{
						return this._crowns;
					}
					
					
					case 1444594035:
					{
						return this._gameTableMissionSounds;
					}
					
					
					case 547732067:
					{
						return this._sounds;
					}
					
					
					case 981893785:
					{
						return this._ringPresenter;
					}
					
					
					case 146981272:
					{
						return this._ringPointsFormatter;
					}
					
					
					case 1378451425:
					{
						return this._presenterFactory;
					}
					
					
					case 488174322:
					{
						return this._addPointsAnimationStrategy;
					}
					
					
					case 78114178:
					{
						return this._playSoundAnnouncerSound;
					}
					
					
					case 1516026381:
					{
						return this._ringAchievedTooltipClosed;
					}
					
					
					case 816626469:
					{
						return this._crownsTransferCompleted;
					}
					
					
					case 1522851664:
					{
						return this._tooltipClosed;
					}
					
					
					case 1010160557:
					{
						return this._tooltipShown;
					}
					
					
					case 1049368947:
					{
						return this._eventFilter;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic method call by hash. Arguments are converted from dynargs by position. Methods
		/// without a result break out of the switch and return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 1354055514:
					{
						return this.logAction(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
					}
					
					
					case 819434237:
					{
						this.paramEventHandler(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 93334093:
					{
						return this.createCrownPresenter(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
					}
					
					
					case 704347614:
					{
						return this.prepareCrownsForAnimation(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::heat.rings.collectringspoints.IRingPointsBonusView) (dynargs[2]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
					}
					
					
					case 662020238:
					{
						this.setRingsProgress(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 280157415:
					{
						this.bonusRingsPoints(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 1554101578:
					{
						return this.getMoovingCrownAction(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
					}
					
					
					case 643713263:
					{
						this.removeCrownFromScene(((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (dynargs[0]) ));
						break;
					}
					
					
					case 2033348531:
					{
						return this.getCrownsTransferAction(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 171851342:
					{
						return this.getHideAction();
					}
					
					
					case 1546468553:
					{
						return this.getShowAction();
					}
					
					
					case 704376354:
					{
						this.moveCrownsToNewParent();
						break;
					}
					
					
					case 2129864003:
					{
						this.updateMission(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
						break;
					}
					
					
					case 653750276:
					{
						return this.getCrownsTransferCompletedAction();
					}
					
					
					case 1785400837:
					{
						return this.showRingAchived(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
					}
					
					
					case 1241015149:
					{
						return this.finishBonusTransferAnimation(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
					}
					
					
					case 608524988:
					{
						return this.startBonusTransferAnimation(((global::Evtero.Actions.AbstractAction) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]), global::haxe.lang.Runtime.toInt(dynargs[4]), ((global::hxasync.cancellation.CancellationToken) (dynargs[5]) ));
					}
					
					
					case 144550015:
					{
						this.Dispose();
						break;
					}
					
					
					case 1169282747:
					{
						this.initWithView(((global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView) (dynargs[0]) ));
						break;
					}
					
					
					case 807316085:
					{
						return this.getViewType();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's instance field names to baseArr before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr){
			unchecked {
				baseArr.push("view");
				baseArr.push("animaitonParams");
				baseArr.push("_actionPlayer");
				baseArr.push("_ringPointsBonusView");
				baseArr.push("_crownsAddCountSequence");
				baseArr.push("_crowns");
				baseArr.push("_gameTableMissionSounds");
				baseArr.push("_sounds");
				baseArr.push("_ringPresenter");
				baseArr.push("_ringPointsFormatter");
				baseArr.push("_presenterFactory");
				baseArr.push("_addPointsAnimationStrategy");
				baseArr.push("_playSoundAnnouncerSound");
				baseArr.push("_ringAchievedTooltipClosed");
				baseArr.push("_crownsTransferCompleted");
				baseArr.push("_tooltipClosed");
				baseArr.push("_tooltipShown");
				baseArr.push("_eventFilter");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Created in initWithView from the game's frame pulse. Every animation method queues onto
		/// it, and Dispose clears it.
		/// </summary>
		public  global::lorvinor.utils.ActionPlayer _actionPlayer;
		
		/// <summary>
		/// Read when actions are built and when events arrive. Nothing in this class assigns it
		/// except __hx_setField.
		/// </summary>
		public  global::heat.rings.collectringspoints.CollectRingsPointsAnimationParams animaitonParams;
		
		public  global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView view;
		
		/// <summary>
		/// Crown presenters filled during prepareCrownsForAnimation. They are indexed in step with
		/// _crownsAddCountSequence and disposed in Dispose.
		/// </summary>
		public  global::Array<object> _crowns;
		
		/// <summary>
		/// Per-crown point increments from the strategy. Its length sets how many crowns fly, and
		/// its sum sets the starting bonus value.
		/// </summary>
		public  global::Array<int> _crownsAddCountSequence;
		
		/// <summary>
		/// Source container for the crowns and holder of the bonus points text; set by
		/// prepareCrownsForAnimation.
		/// </summary>
		public  global::heat.rings.collectringspoints.IRingPointsBonusView _ringPointsBonusView;
		
		/// <summary>
		/// Stays unset when its creation throws a ResourceException in initWithView.
		/// </summary>
		public  global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter _gameTableMissionSounds;
		
		/// <summary>
		/// Receives every "snd" event except "sndAnnouncer"; created in initWithView.
		/// </summary>
		public  global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter _sounds;
	}
}
