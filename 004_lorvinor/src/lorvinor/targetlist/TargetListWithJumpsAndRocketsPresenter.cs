/*
 * Drives a competitor target list that plays a sound for each recognised animation event, builds
 * its rows as rocket-capable presenters, and assembles action sequences for a competitor jumping
 * or rocketing up the list. jumpUpAnimation and rocketUpAnimation each pick one of four builders,
 * based on whether the last entry is null and whether the first entry isYou. Each builder creates
 * and fills extra competitor views at once, derives a per-event position increment over 24 counter
 * events, enters a named state on view.contentLeague, and returns a three-step SingleFrameSequence
 * that runs later. Hash lookups expose the methods to dynamic callers, and the Function classes at
 * the end carry values for single animation steps.
 */
#pragma warning disable 109

using System;
using haxe.lang;
using api = Evtero.Actions.Interval;

namespace lorvinor.targetlist {
	/// <summary>
	/// Reads members inherited from TargetListPresenter: _sounds for the sound nodes,
	/// _presenterFactory for building rows, view.contentLeague for animation states and
	/// _contentLeagueEventFilter for event listeners. None of them is assigned in this class, so
	/// they are only usable once the instance has gone through the full constructor path below.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter : lorvinor.targetlist.TargetListPresenter {
		/// <summary>
		/// Number of counter events a jump is spread over. The jump builders divide the position
		/// gap by it, so a gap of 24 places moves the shown position by exactly 1 per event. It is
		/// a public static, so a change affects every instance. Because the division is done in
		/// double, a value of 0 would not throw: it would make stepPos an infinity, or NaN when the
		/// gap is also 0.
		/// </summary>
		public static int JUMP_ANIM_COUNTER_EVENTS_COUNT;
		
		/// <summary>
		/// Plays the same role as JUMP_ANIM_COUNTER_EVENTS_COUNT but is read only by the four
		/// rocket builders, so jump and rocket pacing can be set apart; both start at 24.
		/// </summary>
		public static int ROCKET_ANIM_COUNTER_EVENTS_COUNT;
		
		/// <summary>
		/// Runs once before the type is first used, so both counts already hold 24 when any builder
		/// divides by them.
		/// </summary>
		static TargetListWithJumpsAndRocketsPresenter() {
			unchecked {
				#line 16 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.JUMP_ANIM_COUNTER_EVENTS_COUNT = 24;
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.ROCKET_ANIM_COUNTER_EVENTS_COUNT = 24;
			}
		}
		
		/// <summary>
		/// Calls the base with the EMPTY marker and assigns nothing itself; the parameter is not
		/// read. An instance made this way has had none of its inherited services set here, so the
		/// static initializer below (or the base one) has to run on it before any sound or
		/// animation method is used.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Takes the same EMPTY path to the base as the constructor above, then does the real setup
		/// by handing all five services, unchanged and in the same order, to the static initializer
		/// below.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter(global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 16 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.__hx_ctor_pf_targetlist_TargetListWithJumpsAndRocketsPresenter(this, uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker);
			}
		}
		
		/// <summary>
		/// Sets up an already allocated instance. This class adds no instance state of its own, so
		/// the initializer only forwards __hx_this and the five services to the TargetListPresenter
		/// initializer.
		/// </summary>
		public static void __hx_ctor_pf_targetlist_TargetListWithJumpsAndRocketsPresenter(global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) {
			unchecked {
				#line 31 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The cast is an upcast and cannot fail; it only types the argument for the base
				// initializer.
				global::lorvinor.targetlist.TargetListPresenter.__hx_ctor_pf_targetlist_TargetListPresenter(((global::lorvinor.targetlist.TargetListPresenter) (__hx_this) ), uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker);
			}
		}
		
		
		/// <summary>
		/// Handles named animation events from the content league. The base handler runs first, so
		/// whatever it does for an event has already happened before any sound starts. A recognised
		/// name then plays its matching SoundPlayerNode from _sounds. A name that is not listed
		/// reaches default and gets only the base behaviour.
		/// </summary>
		public override void onContentLeagueEventOccured(string eventName) {
			unchecked {
				#line 33 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Keep this call ahead of the switch. Moving it after would reverse the order of
				// base handling and sound start for every recognised event.
				base.onContentLeagueEventOccured(eventName);
				#line 34 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Matching is exact and case-sensitive on the string returned by Runtime.toString.
				// "CrowdCheering" or a name with a trailing space reaches default and plays
				// nothing. The case labels have to stay identical to the names the events are
				// raised with, including "cellPpopsOut" as it is spelled here.
				switch (global::haxe.lang.Runtime.toString(eventName)) {
					case "cellBigPopping":
					{
						#line 34 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						// Each case reads its node from _sounds when the event arrives, not at
						// construction, so a node replaced later in _sounds is the one that plays.
						// If the field holds null, the Play call throws NullReferenceException.
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl4 = this._sounds.cellBigPoppingSound;
						#line 34 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl4.Play();
						break;
					}
					
					
					case "cellLaunchSparks":
					{
						#line 39 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl5 = this._sounds.cellLaunchSparksSound;
						#line 39 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl5.Play();
						break;
					}
					
					
					case "cellPowerAccumulation":
					{
						#line 38 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl6 = this._sounds.cellPowerAccumulationSound;
						#line 38 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl6.Play();
						break;
					}
					
					
					case "cellPpopsOut":
					{
						#line 36 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl7 = this._sounds.cellPpopsOutSound;
						#line 36 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl7.Play();
						break;
					}
					
					
					case "cellReturningToList":
					{
						#line 40 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl8 = this._sounds.cellReturningToListSound;
						#line 40 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl8.Play();
						break;
					}
					
					
					case "crowdCheering":
					{
						#line 35 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl9 = this._sounds.crowdCheeringSound;
						#line 35 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl9.Play();
						break;
					}
					
					
					case "mainBooster":
					{
						#line 41 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl10 = this._sounds.mainBoosterSound;
						#line 41 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl10.Play();
						break;
					}
					
					
					case "mainBoosterLights":
					{
						#line 42 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl11 = this._sounds.mainBoosterLightsSound;
						#line 42 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl11.Play();
						break;
					}
					
					
					case "scrollDown":
					{
						#line 37 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl12 = this._sounds.scrollDownSound;
						#line 37 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl12.Play();
						break;
					}
					
					
					case "shinePass":
					{
						#line 43 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						global::Evtero.Scene.V3.SoundPlayerNode __temp_odecl13 = this._sounds.shinePassSound;
						#line 43 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						__temp_odecl13.Play();
						break;
					}
					
					
					// An unknown event name is not treated as an error; it is left entirely to the
					// base handler, which has already run.
					default:
					{
						
						break;
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Makes this list's competitor rows TargetCompetitorWithRocketsPresenter instances,
		/// created and initialized by _presenterFactory from the given type.
		/// getCompetitorWithRocketsView and the rocket step below cast rows back to this type, so
		/// they work only on rows that really are rocket presenters.
		/// </summary>
		public override global::lorvinor.targetlist.TargetCompetitorPresenter createTargetCompetitorPresenter() {
			unchecked {
				#line 54 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The default-null value is overwritten straight away. The method returns whatever
				// the factory hands back, null included.
				global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter result = default(global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter);
				#line 55 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter __temp_result11 = this._presenterFactory.createAndInitialize_heat_views_lobby_games_league_SceneUserView_pf_targetlist_TargetCompetitorWithRocketsPresenter(typeof(global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter));
				#line 55 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				result = __temp_result11;
				#line 56 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return result;
			}
		}
		
		
		/// <summary>
		/// Returns the row at index from the base getCompetitorView, cast to the rocket presenter
		/// type. A null row comes back as null. A row of any other presenter type throws
		/// InvalidCastException, so this is safe to call only on a slot filled through
		/// createTargetCompetitorPresenter.
		/// </summary>
		public virtual global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter getCompetitorWithRocketsView(int index) {
			unchecked {
				#line 61 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return ((global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter) (this.getCompetitorView(index)) );
			}
		}
		
		
		/// <summary>
		/// Chooses one of four jump builders. A null last entry selects a "Last" builder, which
		/// takes its target position from the second-to-last entry; a non-null one selects a
		/// "Center" builder, which takes it from the last entry. Separately, competitors[0].isYou
		/// selects a "ToFirst" builder, which moves index 0, over a "ToCenter" builder, which moves
		/// index 1. Example: [you, a, b, c, null] gives jumpLastToFirstAnimation, and [x, a, b, c]
		/// gives jumpCenterToCenterAnimation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpUpAnimation(global::Array<object> competitors) {
			unchecked {
				#line 67 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// competitorsCount - 1 addresses the last slot. The method expects at least one
				// entry and a non-null first entry, because every path reads competitors[0].isYou,
				// and a null entry there throws NullReferenceException.
				int competitorsCount = competitors.length;
				#line 69 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// A null entry casts without error, so this works as a null check. An entry that
				// is not a CompetitorModel would throw InvalidCastException here instead.
				if (((global::lorvinor.models.CompetitorModel) (competitors[competitorsCount - 1]) ) == null) {
					#line 71 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					if (((global::lorvinor.models.CompetitorModel) (competitors[0]) ).isYou) {
						#line 73 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpLastToFirstAnimation(competitors);
					}
					else {
						#line 77 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpLastToCenterAnimation(competitors);
					}
				}
				else if (((global::lorvinor.models.CompetitorModel) (competitors[0]) ).isYou) {
					#line 79 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					return this.jumpCenterToFirstAnimation(competitors);
				}
				else {
					#line 83 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					return this.jumpCenterToCenterAnimation(competitors);
				}
			}
		}
		
		
		/// <summary>
		/// Used when the last entry is present and the first is not the user; the competitor at
		/// index 1 moves from its own position toward the last entry's position. Some work happens
		/// at once: a new row is created and filled with competitors[3]. The rest happens only when
		/// the returned sequence runs: the first step invokes the Function built from the captured
		/// values, then the WaitAction step, and finally every listener on
		/// _contentLeagueEventFilter is cleared.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpCenterToCenterAnimation(global::Array<object> competitors) {
			// Inside unchecked, an int overflow in topPos - startPos wraps around instead of
			// throwing; only extreme position values could reach that.
			unchecked {
				#line 89 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// _gthis is the same reference as this. It is captured so the step Functions can
				// still reach the presenter after this method has returned.
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 90 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 92 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Reads index 3, so the list needs at least four entries. The model is used as it
				// is; the Last builders work on a copy instead.
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[3]) );
				#line 93 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The row is created and filled while the animation is being built, not while it
				// plays, so these side effects happen even if the returned sequence is never run.
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 94 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 96 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel middleCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[1]) );
				// When reached through jumpUpAnimation, this last entry has already been checked
				// as non-null; a direct call with a null last entry would throw
				// NullReferenceException on .position.
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 1 )]) ).position;
				int startPos = middleCompetitor.position;
				// Worked example: startPos 40 and topPos 30 give (30 - 40) / 24.0 ≈ -0.4167 per
				// counter event, and after 24 events the total is the full -10. The subtraction is
				// done in int and only the division in double, so the fractional step is kept
				// rather than truncated to 0.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.JUMP_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 101 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Builds the action that enters the "jump_center_to_center" state on the content
				// league. It is passed into the first step's Function rather than placed in the
				// sequence itself, and the state name must exist on that node under exactly this
				// spelling.
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "jump_center_to_center");
				#line 103 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Every value the movement needs is handed to the Function now. startPos, topPos
				// and stepPos are copied as values, so later changes to the models' positions do
				// not alter them. The model and list references are shared, so their contents are
				// read when the step runs. The default Null<bool> leaves the FuncAction option
				// unset.
				global::Evtero.Actions.FuncAction up0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_98__Fun(middleCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 120 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// get_defaultViewState() is evaluated here, at build time, and captured. A default
				// view state changed between building and running the animation is not seen by
				// this step. The DynamicObject carries a single object-valued field holding the
				// callback and no int or double fields.
				global::momo.ext.actions.WaitAction up2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_137__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 122 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The filter object is captured now, and removeAllEventListeners is called on it
				// by name when this last step runs. At that point every listener on the filter is
				// dropped, including any that earlier steps or other code added.
				global::Evtero.Actions.FuncAction up3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522)) ), default(global::haxe.lang.Null<bool>));
				#line 126 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// SingleFrameSequence takes the steps in array order, so the listener cleanup
				// stays behind the movement step and the wait. The caller is responsible for
				// running the returned action.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{up0, up2, up3}));
			}
		}
		
		
		/// <summary>
		/// Used when the last entry is null and the first is not the user. It creates two rows: one
		/// for a copy of entry count-3 relabelled with entry count-4's status and position, and one
		/// for competitors[3]. The mover is index 1 and the target is entry count-2. Trace with [a,
		/// b, c, d, e, null]: the copy of d shows c's status and position, the center row is d, the
		/// mover is b, and topPos is e.position.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpLastToCenterAnimation(global::Array<object> competitors) {
			unchecked {
				#line 128 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Captured for the step Function, as in the other builders.
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 129 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 131 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Status and position below are written to the object returned by copy(), not
				// through competitors[competitorsCount - 3] itself.
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 3 )]) ).copy()) );
				#line 135 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Index competitorsCount - 4 must be a real slot, so this builder needs at least
				// four entries; index 3 read below needs the same.
				bottomCompetitor.status = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).status;
				#line 136 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.position = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).position;
				#line 138 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 139 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 141 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Gets its own freshly created row, separate from the relabelled bottom row above;
				// both are created and filled at build time.
				global::lorvinor.models.CompetitorModel centerCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[3]) );
				#line 143 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter centerCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 144 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				centerCompetitorView.setData(centerCompetitor);
				#line 146 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel upCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[1]) );
				// Skips the null last entry and takes the target from the entry before it, which
				// is what lets this builder run on a list that jumpUpAnimation sent here because
				// of that null.
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 2 )]) ).position;
				int startPos = upCompetitor.position;
				// Same formula as the Center builders. Example: startPos 12 and topPos 60 give 48
				// / 24.0 = 2.0 per event, so the step can be positive as well as negative.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.JUMP_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 151 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Enters the "jump_last_to_center" state; like the other builders, the state name
				// matches the builder and has to exist on view.contentLeague.
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "jump_last_to_center");
				#line 153 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Besides the values the Center builders pass, this Function also receives
				// competitorsCount and both new rows, so the step can address the relabelled row
				// and the center row directly.
				global::Evtero.Actions.FuncAction down0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_167__Fun(upCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, competitorsCount, centerCompetitorView, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 186 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// As in every builder, the default view state is read now, not when the wait runs.
				global::momo.ext.actions.WaitAction down2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpLastToCenterAnimation_223__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 188 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The same final cleanup as the other jump builders: every listener on
				// _contentLeagueEventFilter is cleared once the earlier steps are done.
				global::Evtero.Actions.FuncAction down3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522)) ), default(global::haxe.lang.Null<bool>));
				#line 192 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{down0, down2, down3}));
			}
		}
		
		
		/// <summary>
		/// Used when the last entry is null and the first entry is the user. It is the
		/// Last-to-center layout shifted by one: the center row comes from competitors[2] and the
		/// mover is competitors[0]. Trace with [you, a, b, c, null]: the copy of b carries a's
		/// status and position, the center row is b, startPos is you.position, and topPos is
		/// c.position.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpLastToFirstAnimation(global::Array<object> competitors) {
			unchecked {
				#line 194 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 195 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 197 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Same copy-and-relabel as in jumpLastToCenterAnimation; the writes below go to
				// the copy, and index competitorsCount - 4 requires at least four entries.
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 3 )]) ).copy()) );
				#line 201 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.status = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).status;
				#line 202 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.position = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).position;
				#line 204 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 205 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 207 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Index 2 here, one lower than the ToCenter builder's index 3, because the mover
				// sits at index 0 instead of 1.
				global::lorvinor.models.CompetitorModel centerCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[2]) );
				#line 209 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter centerCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 210 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				centerCompetitorView.setData(centerCompetitor);
				#line 212 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The mover is the first entry, which jumpUpAnimation picks this builder for only
				// when that entry isYou.
				global::lorvinor.models.CompetitorModel upCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[0]) );
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 2 )]) ).position;
				int startPos = upCompetitor.position;
				// Same per-event increment as the other jump builders, divided by
				// JUMP_ANIM_COUNTER_EVENTS_COUNT.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.JUMP_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 217 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Enters the "jump_last_to_first" state when the first step runs it.
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "jump_last_to_first");
				#line 219 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::Evtero.Actions.FuncAction down0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_253__Fun(upCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, competitorsCount, centerCompetitorView, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 252 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::momo.ext.actions.WaitAction down2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpLastToFirstAnimation_312__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 254 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Final step clears every listener on _contentLeagueEventFilter, as in the other
				// jump builders.
				global::Evtero.Actions.FuncAction down3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522)) ), default(global::haxe.lang.Null<bool>));
				#line 258 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{down0, down2, down3}));
			}
		}
		
		
		/// <summary>
		/// Used when the last entry is present and the first entry is the user. The extra row shows
		/// competitors[2], and competitors[0] moves toward the last entry's position. It reads only
		/// indices 0, 2 and count-1, so three entries are enough. Example: [you, a, b] fills the
		/// row with b, startPos is you.position, and topPos is b.position.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction jumpCenterToFirstAnimation(global::Array<object> competitors) {
			unchecked {
				#line 260 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 261 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 263 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Index 2 rather than 3, one lower than in jumpCenterToCenterAnimation, matching
				// the mover's shift from index 1 to index 0.
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[2]) );
				#line 264 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 265 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 267 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel middleCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[0]) );
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 1 )]) ).position;
				int startPos = middleCompetitor.position;
				// Worked example: startPos 7 and topPos 1 give -6 / 24.0 = -0.25 per event.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.JUMP_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 272 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Enters the "jump_center_to_first" state when the first step runs it.
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "jump_center_to_first");
				#line 274 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::Evtero.Actions.FuncAction up0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_334__Fun(middleCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 291 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::momo.ext.actions.WaitAction up2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_jumpCenterToFirstAnimation_376__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 293 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::Evtero.Actions.FuncAction up3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522)) ), default(global::haxe.lang.Null<bool>));
				#line 297 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{up0, up2, up3}));
			}
		}
		
		
		/// <summary>
		/// Uses the same decision table as jumpUpAnimation, with the same requirement of a non-null
		/// first entry, but hands off to the four rocket builders. A null last entry selects a Last
		/// builder, and competitors[0].isYou selects a ToFirst builder.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction rocketUpAnimation(global::Array<object> competitors) {
			unchecked {
				#line 300 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 301 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// A null entry passes the cast, so this is a null check on the last slot; a
				// non-CompetitorModel entry would throw InvalidCastException.
				if (((global::lorvinor.models.CompetitorModel) (competitors[competitorsCount - 1]) ) == null) {
					#line 303 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					if (((global::lorvinor.models.CompetitorModel) (competitors[0]) ).isYou) {
						#line 305 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.rocketLastToFirstAnimation(competitors);
					}
					else {
						#line 309 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.rocketLastToCenterAnimation(competitors);
					}
				}
				else if (((global::lorvinor.models.CompetitorModel) (competitors[0]) ).isYou) {
					#line 312 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					return this.rocketCenterToFirstAnimation(competitors);
				}
				else {
					#line 316 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					return this.rocketCenterToCenterAnimation(competitors);
				}
			}
		}
		
		
		/// <summary>
		/// Reads the same entries as jumpCenterToCenterAnimation: it builds a row for
		/// competitors[3] and moves index 1 toward the last entry's position. It differs in three
		/// ways: it divides by ROCKET_ANIM_COUNTER_EVENTS_COUNT, it enters
		/// "rocket_center_to_center", and its last step is a dedicated Function given only the
		/// presenter, rather than the filter's removeAllEventListeners.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction rocketCenterToCenterAnimation(global::Array<object> competitors) {
			unchecked {
				#line 322 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 323 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 325 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[3]) );
				#line 326 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Created and filled at build time, as in the jump builders.
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 327 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 329 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel middleCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[1]) );
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 1 )]) ).position;
				int startPos = middleCompetitor.position;
				// With both counts at 24, rocket and jump increments are equal for the same
				// positions; they differ only if one of the static counts is changed.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.ROCKET_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 334 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The local keeps the jump builders' variable name but holds the rocket state's
				// enter action.
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "rocket_center_to_center");
				#line 336 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::Evtero.Actions.FuncAction up0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_423__Fun(middleCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 351 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// As in every builder, the default view state is read now and captured for the
				// wait step.
				global::momo.ext.actions.WaitAction up2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_467__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 355 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Unlike the jump builders, this sequence does not clear _contentLeagueEventFilter
				// directly. Its last step runs a separate Function that receives only the
				// presenter, so any clean-up happens through that instance.
				global::Evtero.Actions.FuncAction up3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToCenterAnimation_468__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 359 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Same step order as the jump builders: move, wait, then the closing Function.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{up0, up2, up3}));
			}
		}
		
		
		/// <summary>
		/// Rocket counterpart of jumpCenterToFirstAnimation: it builds a row for competitors[2],
		/// moves competitors[0] toward the last entry's position and needs only three entries. It
		/// divides by the rocket count, enters "rocket_center_to_first" and ends with its own
		/// closing Function.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction rocketCenterToFirstAnimation(global::Array<object> competitors) {
			unchecked {
				#line 361 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 362 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 364 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[2]) );
				#line 365 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 366 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 368 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel middleCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[0]) );
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 1 )]) ).position;
				int startPos = middleCompetitor.position;
				// Example: startPos 30 and topPos 6 give -24 / 24.0 = -1.0, so the shown position
				// drops by one per event.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.ROCKET_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 373 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "rocket_center_to_first");
				#line 375 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::Evtero.Actions.FuncAction up0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_492__Fun(middleCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 392 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::momo.ext.actions.WaitAction up2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_538__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 396 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The closing step is a Function bound to the presenter alone, as in the other
				// rocket builders.
				global::Evtero.Actions.FuncAction up3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketCenterToFirstAnimation_539__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 400 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{up0, up2, up3}));
			}
		}
		
		
		/// <summary>
		/// Rocket counterpart of jumpLastToCenterAnimation. It copies entry count-3 under count-4's
		/// status and position, builds a center row for competitors[3], moves index 1 toward entry
		/// count-2 and needs at least four entries. It then enters "rocket_last_to_center" and ends
		/// with its own closing Function.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction rocketLastToCenterAnimation(global::Array<object> competitors) {
			unchecked {
				#line 402 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 403 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 405 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The status and position written below go to the copy, as in the jump version.
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 3 )]) ).copy()) );
				#line 409 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.status = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).status;
				#line 410 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.position = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).position;
				#line 412 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 413 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 415 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel centerCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[3]) );
				#line 417 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter centerCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 418 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				centerCompetitorView.setData(centerCompetitor);
				#line 420 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel upCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[1]) );
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 2 )]) ).position;
				int startPos = upCompetitor.position;
				// Divided by ROCKET_ANIM_COUNTER_EVENTS_COUNT; the target comes from the entry
				// before the null last slot.
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.ROCKET_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 425 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "rocket_last_to_center");
				#line 427 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Receives competitorsCount and both new rows, so the step can work with the
				// relabelled and center rows.
				global::Evtero.Actions.FuncAction down0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_571__Fun(upCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, competitorsCount, centerCompetitorView, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 446 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::momo.ext.actions.WaitAction down2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_633__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 450 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Closing Function given only the presenter; no direct clear of
				// _contentLeagueEventFilter here.
				global::Evtero.Actions.FuncAction down3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToCenterAnimation_634__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 454 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{down0, down2, down3}));
			}
		}
		
		
		/// <summary>
		/// Rocket counterpart of jumpLastToFirstAnimation. It copies entry count-3 under count-4's
		/// status and position, builds a center row for competitors[2], moves competitors[0] toward
		/// entry count-2, enters "rocket_last_to_first" and ends with its own closing Function.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction rocketLastToFirstAnimation(global::Array<object> competitors) {
			unchecked {
				#line 456 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis = this;
				#line 457 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				int competitorsCount = competitors.length;
				#line 459 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Requires at least four entries for the count-4 read below; the relabelling
				// writes go to the copy.
				global::lorvinor.models.CompetitorModel bottomCompetitor = ((global::lorvinor.models.CompetitorModel) (((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 3 )]) ).copy()) );
				#line 463 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.status = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).status;
				#line 464 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitor.position = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 4 )]) ).position;
				#line 466 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter bottomCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 467 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				bottomCompetitorView.setData(bottomCompetitor);
				#line 469 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.models.CompetitorModel centerCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[2]) );
				#line 471 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::lorvinor.targetlist.TargetCompetitorPresenter centerCompetitorView = this.createTargetCompetitorPresenterAndListen();
				#line 472 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				centerCompetitorView.setData(centerCompetitor);
				#line 474 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The mover is the first entry, chosen by rocketUpAnimation only when that entry
				// isYou.
				global::lorvinor.models.CompetitorModel upCompetitor = ((global::lorvinor.models.CompetitorModel) (competitors[0]) );
				int topPos = ((global::lorvinor.models.CompetitorModel) (competitors[( competitorsCount - 2 )]) ).position;
				int startPos = upCompetitor.position;
				double stepPos = ( ( topPos - startPos ) / ((double) (global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter.ROCKET_ANIM_COUNTER_EVENTS_COUNT) ) );
				#line 479 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Enters the "rocket_last_to_first" state when the first step runs it.
				api.AbstractIntervalAction jumpDealSanimation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "rocket_last_to_first");
				#line 481 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::Evtero.Actions.FuncAction down0 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_666__Fun(upCompetitor, stepPos, topPos, jumpDealSanimation, startPos, competitors, competitorsCount, centerCompetitorView, bottomCompetitorView, _gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 500 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				global::momo.ext.actions.WaitAction down2 = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_730__Fun(this.get_defaultViewState())}, new int[]{}, new double[]{}));
				#line 504 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Closing Function given only the presenter, as in the other rocket builders.
				global::Evtero.Actions.FuncAction down3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(((global::haxe.lang.Function) (new global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter_rocketLastToFirstAnimation_731__Fun(_gthis)) ), default(global::haxe.lang.Null<bool>));
				#line 508 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Steps run in array order: movement, wait, closing Function.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{down0, down2, down3}));
			}
		}
		
		
		/// <summary>
		/// Resolves a member by hash for dynamic access. For each method declared in this class it
		/// returns a new Closure bound to this, carrying the method's name and the same hash, so
		/// every lookup yields a fresh object. Matching uses only the hash. Any other hash goes to
		/// the base with all flags passed on unchanged.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					// Each case value equals the hash given to its Closure. Adding or renaming a
					// method means changing the case, the Closure and the matching case in
					// __hx_invokeField together.
					case 182352761:
					{
						#line 510 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "rocketLastToFirstAnimation", 182352761);
					}
					
					
					case 1614710794:
					{
						#line 457 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "rocketLastToCenterAnimation", 1614710794);
					}
					
					
					case 103352824:
					{
						#line 361 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "rocketCenterToFirstAnimation", 103352824);
					}
					
					
					case 1177594027:
					{
						#line 323 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "rocketCenterToCenterAnimation", 1177594027);
					}
					
					
					case 1364919861:
					{
						#line 301 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "rocketUpAnimation", 1364919861);
					}
					
					
					case 143401746:
					{
						#line 262 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "jumpCenterToFirstAnimation", 143401746);
					}
					
					
					case 673266195:
					{
						#line 196 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "jumpLastToFirstAnimation", 673266195);
					}
					
					
					case 1566740528:
					{
						#line 130 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "jumpLastToCenterAnimation", 1566740528);
					}
					
					
					case 1518569041:
					{
						#line 89 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "jumpCenterToCenterAnimation", 1518569041);
					}
					
					
					case 2006090459:
					{
						#line 66 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "jumpUpAnimation", 2006090459);
					}
					
					
					case 1946490396:
					{
						#line 60 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "getCompetitorWithRocketsView", 1946490396);
					}
					
					
					case 1574062863:
					{
						#line 53 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "createTargetCompetitorPresenter", 1574062863);
					}
					
					
					// The two overridden methods are listed too, so a dynamic lookup by either
					// hash returns a Closure on this instance instead of reaching the base.
					case 27245082:
					{
						#line 33 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return new global::haxe.lang.Closure(this, "onContentLeagueEventOccured", 27245082);
					}
					
					
					default:
					{
						#line 16 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						// Fields and methods not declared in this class are resolved by
						// TargetListPresenter and its ancestors.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a member by hash with an argument array. Every method declared here takes exactly
		/// one argument and reads only dynargs[0], so extra arguments are ignored. Hashes not
		/// matched here are passed to the base unchanged.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					// These two hashes are the ones __hx_getField maps to
					// onContentLeagueEventOccured and createTargetCompetitorPresenter. They are
					// not called directly; they go through Runtime.slowCallField with the field
					// name and the whole argument array.
					case 27245082:
					case 1574062863:
					{
						#line 33 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 182352761:
					{
						#line 510 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						// The first argument is cast to Array and then converted with __hx_cast to
						// Array<object>. A non-null argument that is not an Array throws
						// InvalidCastException before the builder is entered.
						return this.rocketLastToFirstAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1614710794:
					{
						#line 457 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.rocketLastToCenterAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 103352824:
					{
						#line 361 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.rocketCenterToFirstAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1177594027:
					{
						#line 323 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.rocketCenterToCenterAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1364919861:
					{
						#line 301 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						// The dispatcher is called through the same conversion, so a dynamic
						// caller reaches the same branch selection as a direct one.
						return this.rocketUpAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 143401746:
					{
						#line 262 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpCenterToFirstAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 673266195:
					{
						#line 196 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpLastToFirstAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1566740528:
					{
						#line 130 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpLastToCenterAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1518569041:
					{
						#line 89 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpCenterToCenterAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 2006090459:
					{
						#line 66 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						return this.jumpUpAnimation(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					
					case 1946490396:
					{
						#line 60 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						// The index goes through Runtime.toInt rather than a plain (int) unboxing
						// cast, which would throw InvalidCastException for any boxed value other
						// than an int.
						return this.getCompetitorWithRocketsView(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					default:
					{
						#line 16 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
						// Unmatched hashes, including those for inherited methods, are resolved by
						// the base.
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
		}
		
		
	}
}


namespace lorvinor.targetlist {
	/// <summary>
	/// Step that resets row 2's league position to the captured startPos, shown with the captured
	/// competitor's status. It returns null, since the step produces no value.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_102__Fun : haxe.lang.Function {
		
		/// <summary>
		/// startPos is copied as an int now. userData is kept as a reference, so its status is read
		/// when the step runs, not when it is built.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_102__Fun(global::lorvinor.models.CompetitorModel userData, int startPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			unchecked {
				#line 103 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.userData = userData;
				#line 103 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.startPos = startPos;
				#line 103 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this._gthis = _gthis;
			}
		}
		
		
		/// <summary>
		/// Presenter the step acts on; its rows are looked up by index only when the step runs.
		/// </summary>
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		/// <summary>
		/// Position applied to row 2, fixed at construction.
		/// </summary>
		public int startPos;
		
		/// <summary>
		/// Competitor whose status accompanies the reset position.
		/// </summary>
		public global::lorvinor.models.CompetitorModel userData;
		
		public override object __hx_invoke0_o() {
			unchecked {
				#line 108 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Uses row 2, the same slot the counter step below updates, so it sets that row
				// back to the start value. No check is made that a row exists at that index.
				this._gthis.getCompetitorView(2).updateLeaguePosition(this.startPos, this.userData.status);
				#line 110 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return null;
			}
		}
		
		
	}
}


namespace lorvinor.targetlist {
	/// <summary>
	/// Counter step: each call advances a shared running position by stepPos, shows it rounded on
	/// row 2, and updates the messages.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_107__Fun : haxe.lang.Function {
		
		/// <summary>
		/// curPos is a one-element array, so the running value is shared by every call to this
		/// Function and by any other holder of the same array, rather than reset per call.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_107__Fun(double stepPos, int startPos, double[] curPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			unchecked {
				#line 122 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.stepPos = stepPos;
				#line 122 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.startPos = startPos;
				#line 122 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.curPos = curPos;
				#line 122 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this._gthis = _gthis;
			}
		}
		
		
		/// <summary>
		/// Shared running position; only element 0 is read or written.
		/// </summary>
		public double[] curPos;
		
		/// <summary>
		/// Presenter whose row 2 and messages this step updates.
		/// </summary>
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		/// <summary>
		/// Threshold for the current-message check below.
		/// </summary>
		public int startPos;
		
		/// <summary>
		/// Per-call increment; the builders compute it as the position gap divided by a
		/// counter-event count.
		/// </summary>
		public double stepPos;
		
		public override object __hx_invoke0_o() {
			unchecked {
				#line 124 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The value changes by stepPos on each call. For example, starting at 40
				// with stepPos -1.0, it becomes 39, 38 and so on.
				this.curPos[0] += this.stepPos;
				#line 125 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The running value stays fractional across calls; only the displayed value is
				// rounded, so the rounding error does not build up from step to step.
				int curPosInt = global::Math.round(this.curPos[0]);
				#line 127 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Row 2 receives every rounded value, including repeats. For example, with stepPos
				// 0.2 from 40, the running value goes to 40.2 and then 40.4, and both calls pass
				// 40.
				this._gthis.getCompetitorView(2).fastSwitchLeaguePosition(curPosInt);
				#line 129 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Trace with startPos 40, stepPos -0.4167 and curPos starting at 40: the first
				// call gives 39.58, which rounds to 40, so no message; the second gives 39.17,
				// which rounds to 39 and calls showCurrentMessage(40), as does every later call
				// while the value stays below 40. With a positive stepPos and the same start, this
				// test is never true.
				if (curPosInt < this.startPos) {
					#line 131 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
					// Receives startPos, not the current rounded position.
					this._gthis.showCurrentMessage(this.startPos);
				}
				#line 135 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Runs on every call, whether or not the test above passed.
				this._gthis.updateProgressMessage(curPosInt);
				#line 137 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return null;
			}
		}
		
		
	}
}


namespace lorvinor.targetlist {
	/// <summary>
	/// Step that refills rows 1 and 3 from competitors[0] and competitors[2].
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_120__Fun : haxe.lang.Function {
		
		/// <summary>
		/// The list is kept by reference, so entries replaced in it between building and running
		/// are the ones shown.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_120__Fun(global::Array<object> competitors, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			unchecked {
				#line 130 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.competitors = competitors;
				#line 130 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this._gthis = _gthis;
			}
		}
		
		
		public global::Array<object> competitors;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			unchecked {
				#line 131 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Row index and entry index differ by one: row 1 takes entry 0 here, and row 3
				// below takes entry 2.
				this._gthis.getCompetitorView(1).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[0]) ));
				#line 132 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this._gthis.getCompetitorView(3).setData(((global::lorvinor.models.CompetitorModel) (this.competitors[2]) ));
				#line 133 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return null;
			}
		}
		
		
	}
}


namespace lorvinor.targetlist {
	/// <summary>
	/// Step that starts the rocket place animation on row 2 toward endPos.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_125__Fun : haxe.lang.Function {
		
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_125__Fun(int endPos, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			unchecked {
				#line 136 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// endPos is copied now; later changes to the source model do not affect it.
				this.endPos = endPos;
				#line 136 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this._gthis = _gthis;
			}
		}
		
		
		public int endPos;
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		public override object __hx_invoke0_o() {
			unchecked {
				#line 137 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Goes through getCompetitorWithRocketsView, so row 2 must be a
				// TargetCompetitorWithRocketsPresenter; any other row type makes the cast throw
				// before the animation starts.
				this._gthis.getCompetitorWithRocketsView(2).startRocketJumpPlaceAnim(this.endPos);
				#line 138 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return null;
			}
		}
		
		
	}
}


namespace lorvinor.targetlist {
	/// <summary>
	/// Closing step that detaches a counting listener and removes the row at index 4.
	/// </summary>
	public class TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_129__Fun_0 : haxe.lang.Function {
		
		/// <summary>
		/// Both values are stored by reference; the positionCounter object is what identifies the
		/// listener to remove later.
		/// </summary>
		public TargetListWithJumpsAndRocketsPresenter_jumpCenterToCenterAnimation_129__Fun_0(global::haxe.lang.Function positionCounter, global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis) : base(0, 0) {
			unchecked {
				#line 150 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this.positionCounter = positionCounter;
				#line 150 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				this._gthis = _gthis;
			}
		}
		
		
		public global::lorvinor.targetlist.TargetListWithJumpsAndRocketsPresenter _gthis;
		
		/// <summary>
		/// Listener registered for "counting" events; it must be the same object that was added to
		/// the filter.
		/// </summary>
		public global::haxe.lang.Function positionCounter;
		
		public override object __hx_invoke0_o() {
			unchecked {
				#line 151 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// Removal uses both the event name "counting" and this exact Function object, so a
				// listener registered under a different name or object stays attached.
				this._gthis._contentLeagueEventFilter.removeEventListener("counting", this.positionCounter);
				#line 152 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				// The listener is detached before the row at index 4 is removed, so a counting
				// event arriving after this step no longer reaches positionCounter.
				this._gthis.removeCompetitorPresenterFromIndex(4);
				#line 154 "velvadex-backend/heat.backend.targetlist/lorvinor/targetlist/TargetListWithJumpsAndRocketsPresenter.hx"
				return null;
			}
		}
		
		
	}
}
