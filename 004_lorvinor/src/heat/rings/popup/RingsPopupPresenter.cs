/*
 * Runs a popup that shows a list of rings one page at a time, with intro, unlock and slide
 * animations, back and next arrows, swipe paging, a story toggle, a more-info overlay and
 * analytics events. onInit wires the buttons, the swipe filter and the child presenters.
 * onPopupShow loads the rings, works out a lock type for each one and opens the starting ring.
 * Every page change goes through setState, which checks the transition, builds the incoming ring
 * presenter and queues its animations; a closure at the end of each animation calls setState again
 * to display that ring.
 */
namespace heat.rings.popup
{
	/// <summary>
	/// A popup presenter whose result type is Unit, so closing passes Unit.NOTHING. It implements
	/// IDisposable so its owner can undo everything onInit and the later state changes attached to
	/// the view.
	/// </summary>
	public class RingsPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit,global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView>, global::System.IDisposable
	{
		/// <summary>
		/// Only stores dependencies and builds helpers. Everything that touches the view, the
		/// action player or the child presenters is set up later in onInit. The generic sound
		/// handle is looked up under the "POPUP" key.
		/// </summary>
		public RingsPopupPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.rings.resources.IRingsScenePathProvider scenePathProvider, global::heat.rings.RingsService ringsService, global::lorvinor.sound.SoundController soundsController, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base()
		{
			unchecked
			{
				#line 67 "heat/rings/popup/RingsPopupPresenter.hx"
				this.playRingsVideo = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 42 "heat/rings/popup/RingsPopupPresenter.hx"
				// Stays false until turnUnlockedMode is called. It is read only when leaving the
				// starting state, so it changes only the first ring's intro.
				this._unlockedModeEnabled = false;
				#line 35 "heat/rings/popup/RingsPopupPresenter.hx"
				// setState starts from this state. The first openRing call, made from onPopupShow,
				// moves away from it.
				this._state = global::heat.rings.popup.RingsPopupState.UNKNOWN;
				#line 38 "heat/rings/popup/RingsPopupPresenter.hx"
				this._presenterFactory = presenterFactory;
				#line 39 "heat/rings/popup/RingsPopupPresenter.hx"
				this._scenePathProvider = scenePathProvider;
				#line 40 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsService = ringsService;
				#line 56 "heat/rings/popup/RingsPopupPresenter.hx"
				// Used only for the more-info overlay: its buttons get sounds in
				// onMoreInfoClicked, and removeMoreInfo disposes them.
				this._genericSounds = soundsController.getGenericSound("POPUP");
				#line 41 "heat/rings/popup/RingsPopupPresenter.hx"
				this._analyticsTracker = analyticsTracker;
				#line 47 "heat/rings/popup/RingsPopupPresenter.hx"
				// The closure binds onSwipe by name. The filter does nothing until onInit adds it
				// to the view's EventFilters, and Dispose removes it again.
				this._swipeEventFilter = new global::lorvinor.utils.SwipeEventFilter(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onSwipe", 474662619)) ));
			}
		}
		
		
		#line 75 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Gives callers the popup's view under its concrete scene type without a cast.
		/// </summary>
		public global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView get_typedView()
		{
			unchecked
			{
				#line 76 "heat/rings/popup/RingsPopupPresenter.hx"
				return this.popup.view;
			}
		}
		
		
		#line 82 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Switches the first ring from the normal intro animation to the unlock animation. It has
		/// an effect only if it is called before onPopupShow opens that ring, and nothing in this
		/// class sets the flag back to false.
		/// </summary>
		public virtual void turnUnlockedMode()
		{
			unchecked
			{
				#line 84 "heat/rings/popup/RingsPopupPresenter.hx"
				this._unlockedModeEnabled = true;
			}
		}
		
		
		#line 210 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Needs onInit to have run first: the action player, the sounds presenter and the view
		/// buttons are used without null checks. The FTUE presenter is checked for null before it
		/// is disposed.
		/// </summary>
		public virtual void Dispose()
		{
			unchecked
			{
				#line 211 "heat/rings/popup/RingsPopupPresenter.hx"
				// A newly built delegate can unsubscribe the one added in onInit, because C#
				// delegates compare equal when they have the same target and method.
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButton = this.popup.view.btnClose;
				closeButton.Clicked -= new global::System.Action(this.onCloseButtonClicked);
				#line 212 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode backButton = this.popup.view.btnBack;
				backButton.Clicked -= new global::System.Action(this.onBackButtonClicked);
				#line 213 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode nextButton = this.popup.view.btnNext;
				nextButton.Clicked -= new global::System.Action(this.onNextButtonClicked);
				#line 214 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode moreInfoButton = this.popup.view.btnMoreInfo;
				moreInfoButton.Clicked -= new global::System.Action(this.onMoreInfoClicked);
				#line 215 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode ringStoryButton = this.popup.view.btnRingStory;
				ringStoryButton.Clicked -= new global::System.Action(this.onRingStoryClicked);
				#line 216 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode ringsButton = this.popup.view.btnRings;
				ringsButton.Clicked -= new global::System.Action(this.onRingsVideoButtonClicked);
				#line 217 "heat/rings/popup/RingsPopupPresenter.hx"
				// Does nothing when no more-info overlay is open.
				this.removeMoreInfo();
				#line 219 "heat/rings/popup/RingsPopupPresenter.hx"
				// Disposes the ring presenters through the transition table: from the index-1
				// state only the current ring exists, and from the index-2 state both rings exist.
				// This call must come before the FTUE presenter is disposed, because a state
				// change ends in updateFtueButtonModel. If the state is already UNKNOWN, enumEq
				// makes this call a no-op.
				this.setState(global::heat.rings.popup.RingsPopupState.UNKNOWN);
				#line 221 "heat/rings/popup/RingsPopupPresenter.hx"
				this._rings = default(global::Array<object>);
				#line 222 "heat/rings/popup/RingsPopupPresenter.hx"
				this._mission = default(global::heat.rings.dto.MissionDto);
				#line 224 "heat/rings/popup/RingsPopupPresenter.hx"
				// Clearing the player drops any queued animation, including a pending callback
				// that would otherwise call setState to show a ring after teardown.
				this._actionPlayer.clear();
				#line 225 "heat/rings/popup/RingsPopupPresenter.hx"
				this._actionPlayer = default(global::lorvinor.utils.ActionPlayer);
				#line 227 "heat/rings/popup/RingsPopupPresenter.hx"
				if (this._ringsFtuePresenter != default(global::heat.rings.popup.RingsFtuePresenter))
				{
					#line 229 "heat/rings/popup/RingsPopupPresenter.hx"
					global::System.IDisposable ftuePresenter = ((global::System.IDisposable) (this._ringsFtuePresenter) );
					#line 229 "heat/rings/popup/RingsPopupPresenter.hx"
					ftuePresenter.Dispose();
				}
				#line 232 "heat/rings/popup/RingsPopupPresenter.hx"
				// The sounds presenter is created in onInit and disposed here without a null
				// check. Its view stays a child of the popup view.
				global::System.IDisposable soundsPresenter = ((global::System.IDisposable) (this.sounds) );
				#line 232 "heat/rings/popup/RingsPopupPresenter.hx"
				soundsPresenter.Dispose();
				#line 234 "heat/rings/popup/RingsPopupPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.popup.view) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._swipeEventFilter) ));
			}
		}
		
		
		#line 251 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Runs once, before the popup is shown, and sets up everything Dispose later takes down.
		/// The FTUE and sounds presenters must exist before onPopupShow, because the state updates
		/// use the FTUE presenter and createRing passes the sounds presenter into each ring.
		/// </summary>
		public override void onInit()
		{
			unchecked
			{
				#line 252 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView view = ((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) );
				#line 253 "heat/rings/popup/RingsPopupPresenter.hx"
				// Every animation that setState queues runs on this player, which advances on the
				// view's FramePulse.
				this._actionPlayer = new global::lorvinor.utils.ActionPlayer(view.FramePulse);
				#line 254 "heat/rings/popup/RingsPopupPresenter.hx"
				// Switches off the base popup's own show sound for this popup.
				this.popup.isShowSoundAllowed = false;
				#line 256 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButton = this.popup.view.btnClose;
				closeButton.Clicked += new global::System.Action(this.onCloseButtonClicked);
				#line 257 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode backButton = this.popup.view.btnBack;
				backButton.Clicked += new global::System.Action(this.onBackButtonClicked);
				#line 258 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode nextButton = this.popup.view.btnNext;
				nextButton.Clicked += new global::System.Action(this.onNextButtonClicked);
				#line 259 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode moreInfoButton = this.popup.view.btnMoreInfo;
				moreInfoButton.Clicked += new global::System.Action(this.onMoreInfoClicked);
				#line 260 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode ringStoryButton = this.popup.view.btnRingStory;
				ringStoryButton.Clicked += new global::System.Action(this.onRingStoryClicked);
				#line 261 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode ringsButton = this.popup.view.btnRings;
				ringsButton.Clicked += new global::System.Action(this.onRingsVideoButtonClicked);
				#line 264 "heat/rings/popup/RingsPopupPresenter.hx"
				// The FTUE presenter is built on this popup's own view, not on a view of its own.
				this._ringsFtuePresenter = ((global::heat.rings.popup.RingsFtuePresenter) (this._presenterFactory.createWithView_heat_views_ext_rings_popup_mainScreen_SceneRingsPopupView_heat_rings_popup_RingsFtuePresenter(typeof(global::heat.rings.popup.RingsFtuePresenter), this.popup.view)) );
				#line 265 "heat/rings/popup/RingsPopupPresenter.hx"
				// This one instance is shared: createRing injects it into every ring presenter,
				// and the intro queues its playBgMusic.
				this.sounds = ((global::heat.rings.popup.RingsPopupSoundsPresenter) (this._presenterFactory.createAndInitializeSound_heat_rings_popup_RingsPopupSoundsPresenter(typeof(global::heat.rings.popup.RingsPopupSoundsPresenter))) );
				#line 266 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.ContainerNode popupView = ((global::Evtero.Scene.V3.ContainerNode) (this.popup.view) );
				#line 266 "heat/rings/popup/RingsPopupPresenter.hx"
				// The sounds view is attached as a child of the popup view so it lives in the same
				// scene tree.
				popupView.AddChild(((global::Evtero.Scene.V3.AbstractNode) ((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.sounds.view) )));
				#line 268 "heat/rings/popup/RingsPopupPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.popup.view) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._swipeEventFilter) ));
			}
		}
		
		
		#line 275 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Runs each time the popup is shown. It reloads the ring list, lock types and mission from
		/// the service, then opens the intro ring by its position in the list.
		/// </summary>
		public override void onPopupShow()
		{
			unchecked
			{
				#line 276 "heat/rings/popup/RingsPopupPresenter.hx"
				this._rings = this._ringsService.data.rings;
				#line 277 "heat/rings/popup/RingsPopupPresenter.hx"
				// Must come after _rings is assigned: calculateRingLockTypes takes its loop count
				// from the _rings field, not from its rings argument.
				this._ringLockTypes = this.calculateRingLockTypes(this._rings, this._ringsService.get_levelLimit());
				#line 278 "heat/rings/popup/RingsPopupPresenter.hx"
				this._mission = this._ringsService.data.mission;
				#line 280 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.dto.RingDto ringDto = this.getRingToOpenOnIntro();
				#line 281 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Array<object> rings = this._rings;
				#line 281 "heat/rings/popup/RingsPopupPresenter.hx"
				int ringCount = rings.length;
				#line 281 "heat/rings/popup/RingsPopupPresenter.hx"
				int position = 0;
				#line 281 "heat/rings/popup/RingsPopupPresenter.hx"
				int key = -1;
				#line 281 "heat/rings/popup/RingsPopupPresenter.hx"
				// A linear search by id that stops at the first match. For example, if the intro
				// ring has id 7 and the ring ids are 3, 7, 9, the key is 1.
				while (position < ringCount)
				{
					#line 283 "heat/rings/popup/RingsPopupPresenter.hx"
					int i = position++;
					#line 284 "heat/rings/popup/RingsPopupPresenter.hx"
					if (((global::heat.rings.dto.RingDto) (rings[i]) ).id == ringDto.id)
					{
						#line 286 "heat/rings/popup/RingsPopupPresenter.hx"
						key = i;
						#line 287 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
				}
				#line 291 "heat/rings/popup/RingsPopupPresenter.hx"
				// When no ring matches, the key stays -1, and openRing passes it on to createRing,
				// which throws ArgumentOutOfRangeException.
				int index = key;
				#line 292 "heat/rings/popup/RingsPopupPresenter.hx"
				this.openRing(index);
			}
		}
		
		
		#line 296 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Tells the base presenter which scene type to build for this popup.
		/// </summary>
		public override global::System.Type getViewType()
		{
			unchecked
			{
				#line 297 "heat/rings/popup/RingsPopupPresenter.hx"
				return typeof(global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView);
			}
		}
		
		
		#line 305 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Tracked as "rings_main_screen_close_button_clicked" before the popup closes.
		/// </summary>
		public virtual void onCloseButtonClicked()
		{
			unchecked
			{
				#line 306 "heat/rings/popup/RingsPopupPresenter.hx"
				this.trackEvent("close_button_clicked", default(global::haxe.ds.StringMap<object>));
				#line 308 "heat/rings/popup/RingsPopupPresenter.hx"
				// The popup has no result value, so Unit.NOTHING is passed.
				this.popup.doClose(global::Unit.NOTHING);
			}
		}
		
		
		#line 312 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Opens the previous ring, for example ring 1 when ring 2 is shown. getCurrentRingIndex
		/// throws outside the index-1 state; updateNavigationButtonStates hides the arrows in the
		/// index-0 state and disables them in the index-2 state, and swipes go through
		/// isClickAllowed.
		/// </summary>
		public virtual void onBackButtonClicked()
		{
			unchecked
			{
				#line 313 "heat/rings/popup/RingsPopupPresenter.hx"
				global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
				#line 314 "heat/rings/popup/RingsPopupPresenter.hx"
				parameters.@set("direction", (object) "back");
				#line 315 "heat/rings/popup/RingsPopupPresenter.hx"
				this.trackEvent("navigation_arrow", parameters);
				#line 317 "heat/rings/popup/RingsPopupPresenter.hx"
				this.openRing(this.getCurrentRingIndex() - 1);
			}
		}
		
		
		#line 321 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Reports the click to the FTUE presenter before paging forward. At the last ring the
		/// index would be one past the end, and createRing throws; updateNavigationButtonStates
		/// hides this button in that case.
		/// </summary>
		public virtual void onNextButtonClicked()
		{
			unchecked
			{
				#line 322 "heat/rings/popup/RingsPopupPresenter.hx"
				global::haxe.ds.StringMap<object> parameters = new global::haxe.ds.StringMap<object>();
				#line 323 "heat/rings/popup/RingsPopupPresenter.hx"
				parameters.@set("direction", (object) "next");
				#line 324 "heat/rings/popup/RingsPopupPresenter.hx"
				this.trackEvent("navigation_arrow", parameters);
				#line 325 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsFtuePresenter.elementClicked(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON);
				#line 326 "heat/rings/popup/RingsPopupPresenter.hx"
				this.openRing(this.getCurrentRingIndex() + 1);
			}
		}
		
		
		#line 329 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Picks the first non-null candidate in this order: the progressing ring, then the top
		/// ring, then the first entry of the service's list.
		/// </summary>
		public virtual global::heat.rings.dto.RingDto getRingToOpenOnIntro()
		{
			unchecked
			{
				#line 330 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.dto.RingDto progressingRing = this._ringsService.data.getProgressingRing();
				#line 331 "heat/rings/popup/RingsPopupPresenter.hx"
				if (progressingRing != default(global::heat.rings.dto.RingDto))
				{
					#line 332 "heat/rings/popup/RingsPopupPresenter.hx"
					return progressingRing;
				}
				#line 335 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.dto.RingDto topRing = this._ringsService.data.getTopRing();
				#line 336 "heat/rings/popup/RingsPopupPresenter.hx"
				if (topRing != default(global::heat.rings.dto.RingDto))
				{
					#line 337 "heat/rings/popup/RingsPopupPresenter.hx"
					return topRing;
				}
				#line 340 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.dto.RingDto @default = ((global::heat.rings.dto.RingDto) (this._ringsService.data.rings[0]) );
				#line 341 "heat/rings/popup/RingsPopupPresenter.hx"
				if (@default != default(global::heat.rings.dto.RingDto))
				{
					#line 342 "heat/rings/popup/RingsPopupPresenter.hx"
					return @default;
				}
				#line 345 "heat/rings/popup/RingsPopupPresenter.hx"
				// Reached only when all three candidates are null.
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to detect ring to open on intro."));
			}
		}
		
		
		#line 349 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Asks to start opening a ring. Whether anything happens depends on setState's transition
		/// table and on the enumEq check for the same state.
		/// </summary>
		public virtual void openRing(int ringIndex)
		{
			unchecked
			{
				#line 350 "heat/rings/popup/RingsPopupPresenter.hx"
				this.setState(global::heat.rings.popup.RingsPopupState.OPENING_RING(ringIndex));
			}
		}
		
		
		#line 354 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Reads the index stored in a state with index 1, which the error text calls DISPLAY_RING.
		/// Any other state throws InvalidOperationException, including the index-2 state while a
		/// ring is animating in.
		/// </summary>
		public virtual int getCurrentRingIndex()
		{
			unchecked
			{
				#line 355 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.popup.RingsPopupState state = this._state;
				#line 355 "heat/rings/popup/RingsPopupPresenter.hx"
				switch (state.index)
				{
					#line 356 "heat/rings/popup/RingsPopupPresenter.hx"
					case 1:
					{
						#line 356 "heat/rings/popup/RingsPopupPresenter.hx"
						int ringIndex = global::haxe.lang.Runtime.toInt(state.@params[0]);
						
						#line 357 "heat/rings/popup/RingsPopupPresenter.hx"
						return ringIndex;
					}
					
					default:
					{
						#line 360 "heat/rings/popup/RingsPopupPresenter.hx"
						throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable detect current ring out of DISPLAY_RING state."));
					}
					
				}
				
			}
		}
		
		
		#line 364 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// The transition table. From index 0 only index 2 is accepted: an intro or unlock
		/// animation for the first ring. From index 1, index 2 slides to another ring and index 0
		/// disposes the current ring. From index 2, index 1 promotes the incoming ring and index 0
		/// disposes both rings. Every other pair throws.
		/// </summary>
		public virtual void setState(global::heat.rings.popup.RingsPopupState newState)
		{
			unchecked
			{
				#line 365 "heat/rings/popup/RingsPopupPresenter.hx"
				// Every call is logged with the current and the requested state.
				global::lorvinor.log.PFLog.d(( (( ("[" + ("RingsPopupPresenter")) + "] setState: current = ") + global::Std.@string(this._state) ) + ", new = " ) + global::Std.@string(newState), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setState", "heat.rings.popup.RingsPopupPresenter", "RingsPopupPresenter.hx"}, new int[]{1981972957}, new double[]{198}));
				#line 367 "heat/rings/popup/RingsPopupPresenter.hx"
				// enumEq compares the constructor and its parameters. For example, OPENING_RING(3)
				// while already in OPENING_RING(3) returns here without refreshing any buttons.
				if (global::Type.enumEq<object>(this._state, newState))
				{
					#line 368 "heat/rings/popup/RingsPopupPresenter.hx"
					global::lorvinor.log.PFLog.d((("[" + ("RingsPopupPresenter")) + "] setState: current is equal to new. Exiting."), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setState", "heat.rings.popup.RingsPopupPresenter", "RingsPopupPresenter.hx"}, new int[]{1981972957}, new double[]{200}));
					#line 369 "heat/rings/popup/RingsPopupPresenter.hx"
					return;
				}
				#line 372 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.popup.RingsPopupState currentState = this._state;
				#line 372 "heat/rings/popup/RingsPopupPresenter.hx"
				switch (currentState.index)
				{
					#line 373 "heat/rings/popup/RingsPopupPresenter.hx"
					case 0:
					{
						#line 373 "heat/rings/popup/RingsPopupPresenter.hx"
						// From the starting state only an index-2 state is accepted. Anything else
						// throws before any field changes.
						if (newState.index == 2)
						{
							#line 374 "heat/rings/popup/RingsPopupPresenter.hx"
							int ringIndex = global::haxe.lang.Runtime.toInt(newState.@params[0]);
							#line 377 "heat/rings/popup/RingsPopupPresenter.hx"
							// Chosen by turnUnlockedMode. This branch builds the first ring and
							// queues the unlock animation instead of the intro.
							if (this._unlockedModeEnabled)
							{
								#line 380 "heat/rings/popup/RingsPopupPresenter.hx"
								// createRing has already added the view to content_pages. The
								// lower NEXT order keeps it apart from the current ring's order
								// until swapRings promotes it.
								this._nextRing = this.createRing(ringIndex);
								#line 381 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Components.GameComponent) (this._nextRing.view) ).DrawOrder = global::heat.rings.popup.RingsPopupPresenter.NEXT_RING_DRAW_ORDER;
								#line 382 "heat/rings/popup/RingsPopupPresenter.hx"
								// Two sequences run in parallel. One waits through an empty
								// interval action of 2000, then calls the view's
								// popupRings_ShowPopup. The other plays the ring's unlock action,
								// then queues the callback that moves to DISPLAY_RING. Unlike the
								// normal intro, this branch does not queue playBgMusic.
								this._actionPlayer.push(createParallel(new global::Array<object>(new object[]{new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(((int) (((double) (2000) )) )), global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ), "popupRings_ShowPopup", 1538369351))})), new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this._nextRing.getUnlockedAction(), global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.RingsPopupPresenter_setState_218__Fun(ringIndex, this))}))})), null);
							}
							else
							{
								#line 393 "heat/rings/popup/RingsPopupPresenter.hx"
								int ringIndex1 = global::haxe.lang.Runtime.toInt(newState.@params[0]);
								#line 394 "heat/rings/popup/RingsPopupPresenter.hx"
								this._nextRing = this.createRing(ringIndex1);
								#line 395 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Components.GameComponent) (this._nextRing.view) ).DrawOrder = global::heat.rings.popup.RingsPopupPresenter.NEXT_RING_DRAW_ORDER;
								#line 396 "heat/rings/popup/RingsPopupPresenter.hx"
								// In parallel, the view's popupRings_ShowPopup runs at once, while
								// a sequence plays the ring's intro, starts the background music
								// and then calls back to move to DISPLAY_RING for the same index.
								this._actionPlayer.push(createParallel(new global::Array<object>(new object[]{global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ), "popupRings_ShowPopup", 1538369351)), new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{this._nextRing.getIntroAction(), global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.sounds, "playBgMusic", 31277324)), global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.RingsPopupPresenter_setState_231__Fun(ringIndex1, this))}))})), null);
							}
						}
						else
						{
							#line 407 "heat/rings/popup/RingsPopupPresenter.hx"
							// The message holds both states as strings, which helps trace which
							// transition was rejected.
							throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(( ("Unable to transition cur = " + global::Std.@string(currentState) ) + " next = " ) + global::Std.@string(newState)));
						}
						
						break;
					}
					
					
					// While a ring is displayed, only a slide to another ring or a full teardown
					// is accepted.
					case 1:
					{
						#line 373 "heat/rings/popup/RingsPopupPresenter.hx"
						int newStateIndex = newState.index;
						#line 410 "heat/rings/popup/RingsPopupPresenter.hx"
						switch (newStateIndex)
						{
							#line 411 "heat/rings/popup/RingsPopupPresenter.hx"
							case 0:
							{
								#line 412 "heat/rings/popup/RingsPopupPresenter.hx"
								// No incoming ring exists in this state, so only the current one
								// is disposed.
								this.disposeCurrentRing();
								#line 413 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							case 2:
							{
								#line 410 "heat/rings/popup/RingsPopupPresenter.hx"
								int curRingIndex = global::haxe.lang.Runtime.toInt(currentState.@params[0]);
								#line 416 "heat/rings/popup/RingsPopupPresenter.hx"
								// Both indices are read before any change, so the slide direction
								// can be chosen from them.
								int nextRingIndex = global::haxe.lang.Runtime.toInt(newState.@params[0]);
								#line 419 "heat/rings/popup/RingsPopupPresenter.hx"
								this._nextRing = this.createRing(nextRingIndex);
								#line 420 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Components.GameComponent) (this._nextRing.view) ).DrawOrder = global::heat.rings.popup.RingsPopupPresenter.NEXT_RING_DRAW_ORDER;
								#line 421 "heat/rings/popup/RingsPopupPresenter.hx"
								// A parallel pair of show and hide actions, followed by the
								// callback to DISPLAY_RING(nextRingIndex). Going back, for example
								// from 3 to 2 (curRingIndex > nextRingIndex), both rings use their
								// to-right actions. Going forward, from 3 to 4, both use their
								// to-left actions.
								this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{createParallel(new global::Array<object>(new object[]{((curRingIndex > nextRingIndex)) ? this._nextRing.getShowToRightAction() : this._nextRing.getShowToLeftAction(), ((curRingIndex > nextRingIndex)) ? this._currentRing.getHideToRightAction() : this._currentRing.getHideToLeftAction()})), global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.popup.RingsPopupPresenter_setState_244__Fun(nextRingIndex, this))})), null);
								#line 430 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							default:
							{
								#line 433 "heat/rings/popup/RingsPopupPresenter.hx"
								throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(( ("Unable to transition cur = " + global::Std.@string(currentState) ) + " next = " ) + global::Std.@string(newState)));
							}
							
						}
						
						break;
					}
					
					
					// While a ring is coming in, the buttons are disabled. The only exits are the
					// completion callback, which moves to index 1, and teardown, which moves to
					// index 0.
					case 2:
					{
						#line 373 "heat/rings/popup/RingsPopupPresenter.hx"
						int newStateIndex = newState.index;
						#line 436 "heat/rings/popup/RingsPopupPresenter.hx"
						switch (newStateIndex)
						{
							#line 437 "heat/rings/popup/RingsPopupPresenter.hx"
							case 0:
							{
								#line 438 "heat/rings/popup/RingsPopupPresenter.hx"
								// An animation may still be running, so both the outgoing and the
								// incoming ring are disposed.
								this.disposeCurrentRing();
								#line 439 "heat/rings/popup/RingsPopupPresenter.hx"
								this.disposeNextRing();
								#line 440 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							case 1:
							{
								#line 443 "heat/rings/popup/RingsPopupPresenter.hx"
								// The incoming ring becomes current and the old one moves into
								// _nextRing, where disposeNextRing removes it. On the first
								// display _currentRing is null, so the swap leaves _nextRing null
								// and disposeRing skips it.
								this.swapRings();
								#line 444 "heat/rings/popup/RingsPopupPresenter.hx"
								this.disposeNextRing();
								#line 445 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							default:
							{
								#line 448 "heat/rings/popup/RingsPopupPresenter.hx"
								throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(( ("Unable to transition cur = " + global::Std.@string(currentState) ) + " next = " ) + global::Std.@string(newState)));
							}
							
						}
						
						break;
					}
					
				}
				#line 451 "heat/rings/popup/RingsPopupPresenter.hx"
				// The state changes only after the branch succeeds. Each branch that throws does
				// so before creating or disposing anything, so a rejected transition leaves all
				// fields unchanged.
				this._state = newState;
				#line 452 "heat/rings/popup/RingsPopupPresenter.hx"
				// Always runs after an accepted transition, so the buttons and FTUE elements
				// follow the new state at once.
				this.updateNavigationButtonStates();
			}
		}
		
		
		/// <summary>
		/// Copies the untyped array into the typed array that the Parallel constructor takes. Each
		/// element must be an AbstractAction, or the cast throws InvalidCastException.
		/// </summary>
		private static global::Evtero.Actions.Parallel createParallel(global::Array<object> actions)
		{
			global::Evtero.Actions.AbstractAction[] actionArray = new global::Evtero.Actions.AbstractAction[actions.length];
			for (int i = 0; i < actions.length; i++)
			{
				actionArray[i] = ((global::Evtero.Actions.AbstractAction) (actions[i]) );
			}
			return new global::Evtero.Actions.Parallel(actionArray);
		}
		
		
		#line 456 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Sets visibility and the disabled flag for both arrows from the state, then refreshes the
		/// story button and the FTUE elements. These flags are what isClickAllowed checks for
		/// swipes.
		/// </summary>
		public virtual void updateNavigationButtonStates()
		{
			unchecked
			{
				#line 457 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.popup.RingsPopupState state = this._state;
				#line 457 "heat/rings/popup/RingsPopupPresenter.hx"
				switch (state.index)
				{
					#line 458 "heat/rings/popup/RingsPopupPresenter.hx"
					case 0:
					{
						#line 459 "heat/rings/popup/RingsPopupPresenter.hx"
						// With no ring shown, both arrows are hidden but left enabled.
						global::Evtero.Components.GameComponent backComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnBack) );
						#line 459 "heat/rings/popup/RingsPopupPresenter.hx"
						backComponent.Visible = false;
						#line 460 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Components.GameComponent nextComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnNext) );
						#line 460 "heat/rings/popup/RingsPopupPresenter.hx"
						nextComponent.Visible = false;
						#line 461 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Scene.V3.Widgets.ButtonNode backButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnBack) );
						#line 461 "heat/rings/popup/RingsPopupPresenter.hx"
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (backButton) ).Disabled = false;
						#line 462 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Scene.V3.Widgets.ButtonNode nextButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnNext) );
						#line 462 "heat/rings/popup/RingsPopupPresenter.hx"
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (nextButton) ).Disabled = false;
						#line 463 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					case 1:
					{
						#line 465 "heat/rings/popup/RingsPopupPresenter.hx"
						int ringIndex = global::haxe.lang.Runtime.toInt(state.@params[0]);
						#line 466 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Components.GameComponent backComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnBack) );
						#line 466 "heat/rings/popup/RingsPopupPresenter.hx"
						// An arrow is visible only when a ring exists in its direction. With 4
						// rings: index 0 shows only next, index 3 shows only back, and indices 1
						// and 2 show both.
						backComponent.Visible = ringIndex > 0;
						#line 467 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Components.GameComponent nextComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnNext) );
						#line 467 "heat/rings/popup/RingsPopupPresenter.hx"
						nextComponent.Visible = ringIndex < this._rings.length - 1;
						#line 468 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Scene.V3.Widgets.ButtonNode backButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnBack) );
						#line 468 "heat/rings/popup/RingsPopupPresenter.hx"
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (backButton) ).Disabled = false;
						#line 469 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Scene.V3.Widgets.ButtonNode nextButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnNext) );
						#line 469 "heat/rings/popup/RingsPopupPresenter.hx"
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (nextButton) ).Disabled = false;
						#line 470 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					case 2:
					{
						#line 472 "heat/rings/popup/RingsPopupPresenter.hx"
						// The same visibility rule as the displayed state, applied to the ring
						// that is coming in.
						int ringIndex1 = global::haxe.lang.Runtime.toInt(state.@params[0]);
						#line 473 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Components.GameComponent backComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnBack) );
						#line 473 "heat/rings/popup/RingsPopupPresenter.hx"
						backComponent.Visible = ringIndex1 > 0;
						#line 474 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Components.GameComponent nextComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnNext) );
						#line 474 "heat/rings/popup/RingsPopupPresenter.hx"
						nextComponent.Visible = ringIndex1 < this._rings.length - 1;
						#line 475 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Scene.V3.Widgets.ButtonNode backButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnBack) );
						#line 475 "heat/rings/popup/RingsPopupPresenter.hx"
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (backButton) ).Disabled = true;
						#line 476 "heat/rings/popup/RingsPopupPresenter.hx"
						global::Evtero.Scene.V3.Widgets.ButtonNode nextButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnNext) );
						#line 476 "heat/rings/popup/RingsPopupPresenter.hx"
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (nextButton) ).Disabled = true;
						#line 477 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
				}
				#line 480 "heat/rings/popup/RingsPopupPresenter.hx"
				// These two run after the arrows so that all of the popup's controls match the
				// same state.
				this.updateRingStoryButtonState();
				#line 482 "heat/rings/popup/RingsPopupPresenter.hx"
				this.updateFtueButtonModel();
			}
		}
		
		
		#line 486 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Shows, enables or hides the story button from the story state of the ring that matters
		/// in each popup state. Which of the view's two button looks is used depends on the
		/// story-state index.
		/// </summary>
		public virtual void updateRingStoryButtonState()
		{
			unchecked
			{
				#line 487 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.popup.RingsPopupState state = this._state;
				#line 487 "heat/rings/popup/RingsPopupPresenter.hx"
				switch (state.index)
				{
					// No ring is shown, so the button is disabled and hidden.
					case 0:
					{
						global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
						((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = true;
						((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) ).Visible = false;
						break;
					}
					
					
					#line 489 "heat/rings/popup/RingsPopupPresenter.hx"
					case 1:
					{
						#line 490 "heat/rings/popup/RingsPopupPresenter.hx"
						// Uses the displayed ring's story state: index 0 and index 1 both enable
						// and show the button with different looks, and index 2 hides and disables
						// it.
						global::heat.rings.popup.RingStoryState storyState = this._currentRing.get_storyState();
						#line 490 "heat/rings/popup/RingsPopupPresenter.hx"
						switch (storyState.index)
						{
							#line 492 "heat/rings/popup/RingsPopupPresenter.hx"
							case 0:
							{
								#line 493 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
								#line 493 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = false;
								#line 494 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Components.GameComponent storyComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) );
								#line 494 "heat/rings/popup/RingsPopupPresenter.hx"
								storyComponent.Visible = true;
								#line 495 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ).btnRingStory_UpStory();
								#line 496 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							case 1:
							{
								#line 498 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
								#line 498 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = false;
								#line 499 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Components.GameComponent storyComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) );
								#line 499 "heat/rings/popup/RingsPopupPresenter.hx"
								storyComponent.Visible = true;
								#line 500 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ).btnRingStory_UpStoryBack();
								#line 501 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							case 2:
							{
								#line 503 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
								#line 503 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = true;
								#line 504 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Components.GameComponent storyComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) );
								#line 504 "heat/rings/popup/RingsPopupPresenter.hx"
								storyComponent.Visible = false;
								#line 505 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
						}
						
						#line 509 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					case 2:
					{
						#line 512 "heat/rings/popup/RingsPopupPresenter.hx"
						// During the index-2 state the incoming ring is the one in _nextRing. The
						// button is disabled but still shown with the matching look, so it keeps
						// its appearance through the animation.
						global::heat.rings.popup.RingStoryState storyState = this._nextRing.get_storyState();
						#line 512 "heat/rings/popup/RingsPopupPresenter.hx"
						switch (storyState.index)
						{
							#line 513 "heat/rings/popup/RingsPopupPresenter.hx"
							case 0:
							{
								#line 514 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
								#line 514 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = true;
								#line 515 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Components.GameComponent storyComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) );
								#line 515 "heat/rings/popup/RingsPopupPresenter.hx"
								storyComponent.Visible = true;
								#line 516 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ).btnRingStory_UpStory();
								#line 517 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							case 1:
							{
								#line 519 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
								#line 519 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = true;
								#line 520 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Components.GameComponent storyComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) );
								#line 520 "heat/rings/popup/RingsPopupPresenter.hx"
								storyComponent.Visible = true;
								#line 521 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ).btnRingStory_UpStoryBack();
								#line 522 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
							
							case 2:
							{
								#line 524 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Scene.V3.Widgets.ButtonNode storyButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnRingStory) );
								#line 524 "heat/rings/popup/RingsPopupPresenter.hx"
								((global::Evtero.Scene.V3.Widgets.WidgetNode) (storyButton) ).Disabled = true;
								#line 525 "heat/rings/popup/RingsPopupPresenter.hx"
								global::Evtero.Components.GameComponent storyComponent = ((global::Evtero.Components.GameComponent) (this.popup.view.btnRingStory) );
								#line 525 "heat/rings/popup/RingsPopupPresenter.hx"
								storyComponent.Visible = false;
								#line 526 "heat/rings/popup/RingsPopupPresenter.hx"
								break;
							}
							
						}
						
						#line 529 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
				}
			}
		}
		
		
		#line 533 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Keeps the FTUE presenter's element visibility in step with the popup state. The
		/// more-info element is shown whenever a ring is shown or opening, and the next-ring
		/// element only when a later ring exists.
		/// </summary>
		public virtual void updateFtueButtonModel()
		{
			unchecked
			{
				#line 534 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.popup.RingsPopupState state = this._state;
				#line 534 "heat/rings/popup/RingsPopupPresenter.hx"
				switch (state.index)
				{
					#line 535 "heat/rings/popup/RingsPopupPresenter.hx"
					case 0:
					{
						#line 536 "heat/rings/popup/RingsPopupPresenter.hx"
						// No ring is shown, so both elements are hidden.
						this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON, false);
						#line 537 "heat/rings/popup/RingsPopupPresenter.hx"
						this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON, false);
						#line 538 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					case 1:
					{
						#line 540 "heat/rings/popup/RingsPopupPresenter.hx"
						int ringIndex = global::haxe.lang.Runtime.toInt(state.@params[0]);
						#line 541 "heat/rings/popup/RingsPopupPresenter.hx"
						// With 4 rings, index 3 hides the next-ring element and indices 0 to 2
						// show it, which matches the next arrow's visibility.
						this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON, ringIndex < this._rings.length - 1);
						#line 542 "heat/rings/popup/RingsPopupPresenter.hx"
						this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON, true);
						#line 543 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					case 2:
					{
						#line 545 "heat/rings/popup/RingsPopupPresenter.hx"
						int ringIndex1 = global::haxe.lang.Runtime.toInt(state.@params[0]);
						#line 546 "heat/rings/popup/RingsPopupPresenter.hx"
						this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON, ringIndex1 < this._rings.length - 1);
						#line 547 "heat/rings/popup/RingsPopupPresenter.hx"
						this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON, true);
						#line 548 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
				}
				
			}
		}
		
		
		#line 553 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Null-safe through disposeRing. Clearing the field afterwards keeps swapRings and later
		/// null checks from touching a disposed presenter.
		/// </summary>
		public virtual void disposeCurrentRing()
		{
			unchecked
			{
				#line 554 "heat/rings/popup/RingsPopupPresenter.hx"
				this.disposeRing(this._currentRing);
				#line 555 "heat/rings/popup/RingsPopupPresenter.hx"
				this._currentRing = default(global::heat.rings.popup.PopupRingPresenter);
			}
		}
		
		
		#line 558 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Null-safe in the same way. Called after swapRings, so it disposes the ring that has just
		/// left the screen.
		/// </summary>
		public virtual void disposeNextRing()
		{
			unchecked
			{
				#line 559 "heat/rings/popup/RingsPopupPresenter.hx"
				this.disposeRing(this._nextRing);
				#line 560 "heat/rings/popup/RingsPopupPresenter.hx"
				this._nextRing = default(global::heat.rings.popup.PopupRingPresenter);
			}
		}
		
		
		#line 563 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Exchanges the two ring roles and reassigns draw orders to match. Each reassignment is
		/// skipped when its field is null, for example on the first display, when there was no
		/// current ring.
		/// </summary>
		public virtual void swapRings()
		{
			unchecked
			{
				#line 564 "heat/rings/popup/RingsPopupPresenter.hx"
				global::heat.rings.popup.PopupRingPresenter cur = this._currentRing;
				#line 565 "heat/rings/popup/RingsPopupPresenter.hx"
				this._currentRing = this._nextRing;
				#line 566 "heat/rings/popup/RingsPopupPresenter.hx"
				this._nextRing = cur;
				#line 568 "heat/rings/popup/RingsPopupPresenter.hx"
				if (this._nextRing != default(global::heat.rings.popup.PopupRingPresenter))
				{
					#line 569 "heat/rings/popup/RingsPopupPresenter.hx"
					((global::Evtero.Components.GameComponent) (this._nextRing.view) ).DrawOrder = global::heat.rings.popup.RingsPopupPresenter.NEXT_RING_DRAW_ORDER;
				}
				#line 571 "heat/rings/popup/RingsPopupPresenter.hx"
				if (this._currentRing != default(global::heat.rings.popup.PopupRingPresenter))
				{
					#line 572 "heat/rings/popup/RingsPopupPresenter.hx"
					((global::Evtero.Components.GameComponent) (this._currentRing.view) ).DrawOrder = global::heat.rings.popup.RingsPopupPresenter.CURRENT_RING_DRAW_ORDER;
				}
			}
		}
		
		
		#line 575 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Removes the ring's view from content_pages in Dispose mode, then disposes the view and
		/// the presenter themselves. A null ring does nothing, so callers do not need to check
		/// first.
		/// </summary>
		public virtual void disposeRing(global::heat.rings.popup.PopupRingPresenter ring)
		{
			unchecked
			{
				#line 576 "heat/rings/popup/RingsPopupPresenter.hx"
				if (ring != default(global::heat.rings.popup.PopupRingPresenter))
				{
					#line 577 "heat/rings/popup/RingsPopupPresenter.hx"
					global::Evtero.Scene.V3.ContainerNode pages = ((global::Evtero.Scene.V3.ContainerNode) (((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ).content_pages) );
					#line 577 "heat/rings/popup/RingsPopupPresenter.hx"
					pages.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (ring.view) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Dispose) ));
					#line 578 "heat/rings/popup/RingsPopupPresenter.hx"
					((global::Evtero.Components.GameComponent) (ring.view) ).Dispose();
					#line 579 "heat/rings/popup/RingsPopupPresenter.hx"
					global::System.IDisposable disposableRing = ((global::System.IDisposable) (ring) );
					#line 579 "heat/rings/popup/RingsPopupPresenter.hx"
					disposableRing.Dispose();
				}
			}
		}
		
		
		#line 583 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Builds a presenter for the ring at this position from its own page scene and attaches
		/// its view under content_pages. The caller must set the draw order.
		/// </summary>
		public virtual global::heat.rings.popup.PopupRingPresenter createRing(int ringIndex)
		{
			unchecked
			{
				#line 584 "heat/rings/popup/RingsPopupPresenter.hx"
				// Valid indices run from 0 to _rings.length - 1. For example, -1 from a failed
				// intro lookup, or 4 with 4 rings, throws here before anything is created.
				if ((ringIndex < 0) || (ringIndex >= this._rings.length))
				{
					#line 586 "heat/rings/popup/RingsPopupPresenter.hx"
					throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("ringIndex", default(string), default(global::momo.cs.errors.CsException)));
				}
				#line 589 "heat/rings/popup/RingsPopupPresenter.hx"
				// The scene is looked up by the ring's id, not by its position.
				string ringPageScenePath = this._scenePathProvider.getRingPageScenePath(((global::heat.rings.dto.RingDto) (this._rings[ringIndex]) ).id);
				#line 591 "heat/rings/popup/RingsPopupPresenter.hx"
				// Autofac supplies the constructor arguments. The ring and mission DTOs and the
				// shared sounds presenter are matched by type. The lock type is matched by
				// position, so it must be the third constructor parameter (zero-based position 2).
				// Its value is taken from _ringLockTypes at the same index as the ring.
				global::heat.rings.popup.PopupRingPresenter result = ((global::heat.rings.popup.PopupRingPresenter) (this._presenterFactory.createAndInitializeWithPathAndParameters_heat_views_ext_rings_popup_ring_1_SceneRingView_heat_rings_popup_PopupRingPresenter(typeof(global::heat.rings.popup.PopupRingPresenter), ringPageScenePath, new global::Array<object>(new object[]{new global::Autofac.TypedParameter(typeof(global::heat.rings.dto.RingDto), ((global::heat.rings.dto.RingDto) (this._rings[ringIndex]) )), new global::Autofac.PositionalParameter(2, (object) ((global::heat.rings.popup.RingLockType) (this._ringLockTypes[ringIndex]) )), new global::Autofac.TypedParameter(typeof(global::heat.rings.dto.MissionDto), (object) this._mission), new global::Autofac.TypedParameter(typeof(global::heat.rings.popup.RingsPopupSoundsPresenter), (object) this.sounds)}))) );
				#line 592 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.ContainerNode pages = ((global::Evtero.Scene.V3.ContainerNode) (((global::heat.views.ext.rings.popup.mainScreen.SceneRingsPopupView) (this.popup.view) ).content_pages) );
				#line 592 "heat/rings/popup/RingsPopupPresenter.hx"
				pages.AddChild(((global::Evtero.Scene.V3.AbstractNode) (result.view) ));
				#line 593 "heat/rings/popup/RingsPopupPresenter.hx"
				return result;
			}
		}
		
		
		#line 598 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Runs when the overlay's closed signal fires. It tears the overlay down and shows both
		/// FTUE elements again.
		/// </summary>
		public virtual void onMoreInfoClosed()
		{
			unchecked
			{
				#line 599 "heat/rings/popup/RingsPopupPresenter.hx"
				this.removeMoreInfo();
				#line 600 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON, true);
				#line 601 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON, true);
			}
		}
		
		
		#line 605 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Opens the more-info overlay. Its button sounds and the subscription to its closed signal
		/// are both undone in removeMoreInfo. Both FTUE elements are hidden while the overlay is
		/// open.
		/// </summary>
		public virtual void onMoreInfoClicked()
		{
			unchecked
			{
				#line 606 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsFtuePresenter.elementClicked(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON);
				#line 607 "heat/rings/popup/RingsPopupPresenter.hx"
				this._moreInfoPopup = ((global::heat.rings.popup.RingsPopupMoreInfoPresenter) (this._presenterFactory.createAndInitialize_heat_views_ext_rings_popup_infoScreen_SceneInfoScreenView_heat_rings_popup_RingsPopupMoreInfoPresenter(typeof(global::heat.rings.popup.RingsPopupMoreInfoPresenter))) );
				#line 608 "heat/rings/popup/RingsPopupPresenter.hx"
				this._genericSounds.initButtonsSound(this._moreInfoPopup.view, default(global::Array<object>));
				#line 609 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Scene.V3.ContainerNode popupNode = ((global::Evtero.Scene.V3.ContainerNode) (this.popup) );
				#line 609 "heat/rings/popup/RingsPopupPresenter.hx"
				// The overlay is attached to the popup node itself rather than to popup.view, and
				// removeMoreInfo detaches it from the same node.
				popupNode.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._moreInfoPopup.view) ));
				#line 610 "heat/rings/popup/RingsPopupPresenter.hx"
				// The subscription is made before showPopup, so a close during or right after
				// showing still reaches onMoreInfoClosed.
				this._moreInfoPopup.closed.@add(new global::haxe.lang.Closure(this, "onMoreInfoClosed", 1532852782));
				#line 611 "heat/rings/popup/RingsPopupPresenter.hx"
				this._moreInfoPopup.showPopup();
				#line 612 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON, false);
				#line 613 "heat/rings/popup/RingsPopupPresenter.hx"
				this._ringsFtuePresenter.setElementVisibility(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON, false);
				#line 614 "heat/rings/popup/RingsPopupPresenter.hx"
				this.trackEvent("more_info_clicked", default(global::haxe.ds.StringMap<object>));
			}
		}
		
		
		#line 617 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Undoes onMoreInfoClicked in reverse order: unsubscribe, remove button sounds, detach,
		/// dispose. Then it clears the field, so a second call does nothing.
		/// </summary>
		public virtual void removeMoreInfo()
		{
			unchecked
			{
				#line 618 "heat/rings/popup/RingsPopupPresenter.hx"
				if (this._moreInfoPopup != default(global::heat.rings.popup.RingsPopupMoreInfoPresenter))
				{
					#line 619 "heat/rings/popup/RingsPopupPresenter.hx"
					this._moreInfoPopup.closed.@remove(new global::haxe.lang.Closure(this, "onMoreInfoClosed", 1532852782));
					#line 620 "heat/rings/popup/RingsPopupPresenter.hx"
					this._genericSounds.disposeButtonsSound(this._moreInfoPopup.view);
					#line 621 "heat/rings/popup/RingsPopupPresenter.hx"
					global::Evtero.Scene.V3.ContainerNode popupNode = ((global::Evtero.Scene.V3.ContainerNode) (this.popup) );
					#line 621 "heat/rings/popup/RingsPopupPresenter.hx"
					// Remove mode detaches the view without the Dispose mode that disposeRing
					// uses. The presenter's own Dispose follows.
					popupNode.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._moreInfoPopup.view) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Remove) ));
					#line 622 "heat/rings/popup/RingsPopupPresenter.hx"
					this._moreInfoPopup.Dispose();
					#line 623 "heat/rings/popup/RingsPopupPresenter.hx"
					this._moreInfoPopup = default(global::heat.rings.popup.RingsPopupMoreInfoPresenter);
				}
			}
		}
		
		
		#line 629 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Toggles the displayed ring's story state, then redraws the button from the new state.
		/// updateRingStoryButtonState disables the button in the index-0 and index-2 states, when
		/// _currentRing is null or about to be replaced.
		/// </summary>
		public virtual void onRingStoryClicked()
		{
			unchecked
			{
				#line 630 "heat/rings/popup/RingsPopupPresenter.hx"
				this._currentRing.switchStoryState();
				#line 631 "heat/rings/popup/RingsPopupPresenter.hx"
				this.updateRingStoryButtonState();
			}
		}
		
		
		#line 643 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Maps swipe directions onto the arrow handlers. Swiping left acts as next and swiping
		/// right acts as back, but only when isClickAllowed passes for that arrow.
		/// </summary>
		public virtual bool onSwipe(global::Evtero.Events.SwipeEvent swipeEvent)
		{
			unchecked
			{
				#line 644 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Evtero.Input.SwipeDirection direction = swipeEvent.Direction;
				#line 644 "heat/rings/popup/RingsPopupPresenter.hx"
				switch (direction)
				{
					#line 645 "heat/rings/popup/RingsPopupPresenter.hx"
					case global::Evtero.Input.SwipeDirection.Left:
					{
						#line 646 "heat/rings/popup/RingsPopupPresenter.hx"
						if (this.isClickAllowed(((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnNext) )))
						{
							#line 647 "heat/rings/popup/RingsPopupPresenter.hx"
							this.onNextButtonClicked();
						}
						#line 648 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					case global::Evtero.Input.SwipeDirection.Right:
					{
						#line 649 "heat/rings/popup/RingsPopupPresenter.hx"
						if (this.isClickAllowed(((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.popup.view.btnBack) )))
						{
							#line 650 "heat/rings/popup/RingsPopupPresenter.hx"
							this.onBackButtonClicked();
						}
						#line 651 "heat/rings/popup/RingsPopupPresenter.hx"
						break;
					}
					
					
					default:
					{
						#line 654 "heat/rings/popup/RingsPopupPresenter.hx"
						// Other directions are left unaccepted and return false.
						return false;
					}
					
				}
				#line 657 "heat/rings/popup/RingsPopupPresenter.hx"
				// A left or right swipe is accepted even when the arrow blocks it, for example
				// during an animation or at the first ring.
				swipeEvent.Accept();
				#line 658 "heat/rings/popup/RingsPopupPresenter.hx"
				return true;
			}
		}
		
		
		#line 661 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// True only for a button that is both visible and not disabled. In state terms, that means
		/// only in the index-1 state, and only toward a ring that exists.
		/// </summary>
		public virtual bool isClickAllowed(global::Evtero.Scene.V3.Widgets.ButtonNode button)
		{
			unchecked
			{
				#line 662 "heat/rings/popup/RingsPopupPresenter.hx"
				return ((global::Evtero.Components.GameComponent) (button) ).Visible && (!((global::Evtero.Scene.V3.Widgets.WidgetNode) (button) ).Disabled);
			}
		}
		
		
		#line 666 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Returns one lock type per ring, in the same order as _rings, for createRing to read by
		/// index. "ACHIEVED" and "PROGRESSING" give NotLocked. "LOCKED" gives InsufficientLevel
		/// carrying ringsLockedLevel for the first ring, and PreviousRingLocked for any later ring.
		/// </summary>
		public virtual global::Array<object> calculateRingLockTypes(global::Array<object> rings, int ringsLockedLevel)
		{
			unchecked
			{
				#line 667 "heat/rings/popup/RingsPopupPresenter.hx"
				global::Array<object> result = new global::Array<object>(new object[]{});
				#line 674 "heat/rings/popup/RingsPopupPresenter.hx"
				int position = 0;
				#line 674 "heat/rings/popup/RingsPopupPresenter.hx"
				// The loop count comes from the _rings field, so onPopupShow assigns _rings before
				// calling this.
				int ringCount = this._rings.length;
				#line 674 "heat/rings/popup/RingsPopupPresenter.hx"
				while (position < ringCount)
				{
					#line 676 "heat/rings/popup/RingsPopupPresenter.hx"
					int i = position++;
					#line 677 "heat/rings/popup/RingsPopupPresenter.hx"
					string status = ((global::heat.rings.dto.RingDto) (rings[i]) ).state;
					#line 678 "heat/rings/popup/RingsPopupPresenter.hx"
					global::heat.rings.popup.RingLockType ringLockType = default(global::heat.rings.popup.RingLockType);
					#line 679 "heat/rings/popup/RingsPopupPresenter.hx"
					// Any state string other than the three listed leaves this entry null.
					switch (status)
					{
						#line 680 "heat/rings/popup/RingsPopupPresenter.hx"
						case "ACHIEVED":
						case "PROGRESSING":
						{
							#line 682 "heat/rings/popup/RingsPopupPresenter.hx"
							ringLockType = global::heat.rings.popup.RingLockType.NotLocked;
							#line 683 "heat/rings/popup/RingsPopupPresenter.hx"
							break;
						}
						
						
						case "LOCKED":
						{
							#line 685 "heat/rings/popup/RingsPopupPresenter.hx"
							// For example, states LOCKED, LOCKED with a level limit of 10 give
							// InsufficientLevel(10), PreviousRingLocked. States ACHIEVED,
							// PROGRESSING, LOCKED give NotLocked, NotLocked, PreviousRingLocked.
							if (i == 0)
							{
								#line 686 "heat/rings/popup/RingsPopupPresenter.hx"
								ringLockType = global::heat.rings.popup.RingLockType.InsufficientLevel(ringsLockedLevel);
							}
							else
							{
								#line 688 "heat/rings/popup/RingsPopupPresenter.hx"
								ringLockType = global::heat.rings.popup.RingLockType.PreviousRingLocked;
							}
							
							#line 690 "heat/rings/popup/RingsPopupPresenter.hx"
							break;
						}
						
					}
					#line 692 "heat/rings/popup/RingsPopupPresenter.hx"
					// One entry is pushed for every ring, null ones included, so indices stay in
					// step with _rings.
					result.push(ringLockType);
				}
				#line 694 "heat/rings/popup/RingsPopupPresenter.hx"
				return result;
			}
		}
		
		
		#line 697 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Tracks the click, then hands the request to whatever listens on playRingsVideo.
		/// </summary>
		public virtual void onRingsVideoButtonClicked()
		{
			unchecked
			{
				#line 698 "heat/rings/popup/RingsPopupPresenter.hx"
				this.trackEvent("rings_video_button_clicked", default(global::haxe.ds.StringMap<object>));
				#line 699 "heat/rings/popup/RingsPopupPresenter.hx"
				this.playRingsVideo.emit();
			}
		}
		
		
		#line 702 "heat/rings/popup/RingsPopupPresenter.hx"
		/// <summary>
		/// Adds the screen prefix to every event name: "navigation_arrow" is sent as
		/// "rings_main_screen_navigation_arrow". The parameter map may be null, and the third
		/// argument is always null here.
		/// </summary>
		public virtual void trackEvent(string @event, global::haxe.ds.StringMap<object> parameters)
		{
			unchecked
			{
				#line 703 "heat/rings/popup/RingsPopupPresenter.hx"
				this._analyticsTracker.trackEvent("rings_main_screen_" + @event, parameters, default(global::haxe.lang.Null<int>));
			}
		}
		
		
		/// <summary>
		/// Draw order given to the displayed ring's view, set in the static constructor.
		/// </summary>
		public static int CURRENT_RING_DRAW_ORDER;
		/// <summary>
		/// Draw order given to the incoming or outgoing ring's view. swapRings switches the two
		/// values when the roles change.
		/// </summary>
		public static int NEXT_RING_DRAW_ORDER;
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		public global::heat.rings.resources.IRingsScenePathProvider _scenePathProvider;
		public global::heat.rings.RingsService _ringsService;
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		/// <summary>
		/// Created in onInit from the view's FramePulse. Dispose clears and nulls it.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionPlayer;
		/// <summary>
		/// The displayed ring. It is null before the first ring finishes opening and after
		/// teardown.
		/// </summary>
		public global::heat.rings.popup.PopupRingPresenter _currentRing;
		/// <summary>
		/// The incoming ring during an animation, or the outgoing one just after swapRings and
		/// before it is disposed.
		/// </summary>
		public global::heat.rings.popup.PopupRingPresenter _nextRing;
		/// <summary>
		/// Non-null only while the more-info overlay is open.
		/// </summary>
		public global::heat.rings.popup.RingsPopupMoreInfoPresenter _moreInfoPopup;
		/// <summary>
		/// The ring DTOs from the service, reloaded on each show. Every ring index in the states
		/// points into this list.
		/// </summary>
		public global::Array<object> _rings;
		/// <summary>
		/// Lock types in step with _rings, built by calculateRingLockTypes.
		/// </summary>
		public global::Array<object> _ringLockTypes;
		public global::heat.rings.dto.MissionDto _mission;
		/// <summary>
		/// Read by every update method and by getCurrentRingIndex, and written only at the end of
		/// an accepted setState.
		/// </summary>
		public global::heat.rings.popup.RingsPopupState _state;
		public global::heat.rings.popup.RingsFtuePresenter _ringsFtuePresenter;
		public global::lorvinor.sound.GenericSoundsPresenter _genericSounds;
		/// <summary>
		/// Set only by turnUnlockedMode and read only on the first transition out of the starting
		/// state.
		/// </summary>
		public bool _unlockedModeEnabled;
		public global::lorvinor.utils.SwipeEventFilter _swipeEventFilter;
		/// <summary>
		/// Created in onInit. It is shared with every ring presenter and disposed in Dispose.
		/// </summary>
		public global::heat.rings.popup.RingsPopupSoundsPresenter sounds;
		/// <summary>
		/// Emitted when the rings video button is clicked. The subscribers live outside this
		/// presenter.
		/// </summary>
		public global::momo.signals.SignalBase0 playRingsVideo;
		/// <summary>
		/// Gives the displayed ring and the other ring different DrawOrder values: 2 for the
		/// current ring and 1 for the next ring.
		/// </summary>
		static RingsPopupPresenter()
		{
			unchecked
			{
				CURRENT_RING_DRAW_ORDER = 2;
				NEXT_RING_DRAW_ORDER = 1;
			}
		}
	}
	
	
	#line 388 "heat/rings/popup/RingsPopupPresenter.hx"
	/// <summary>
	/// Callback queued at the end of the unlock sequence. It stores the ring index and this
	/// presenter so it can later request DISPLAY_RING for that index.
	/// </summary>
	public class RingsPopupPresenter_setState_218__Fun : global::haxe.lang.Function
	{
		
		public RingsPopupPresenter_setState_218__Fun(int newRingIndex, global::heat.rings.popup.RingsPopupPresenter _gthis) : base(0, 0)
		{
			unchecked
			{
				this.newRingIndex = newRingIndex;
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				#line 388 "heat/rings/popup/RingsPopupPresenter.hx"
				// Calls back into setState from the action player. From the index-2 state, this
				// swaps the rings and refreshes the buttons.
				this._gthis.setState(global::heat.rings.popup.RingsPopupState.DISPLAY_RING(this.newRingIndex));
				#line 388 "heat/rings/popup/RingsPopupPresenter.hx"
				return default(object);
			}
		}
		
		
		public int newRingIndex;
		
		public global::heat.rings.popup.RingsPopupPresenter _gthis;
	}
	
	
	#line 400 "heat/rings/popup/RingsPopupPresenter.hx"
	/// <summary>
	/// Callback queued at the end of the normal intro sequence, after background music has started.
	/// It works the same way as the unlock callback.
	/// </summary>
	public class RingsPopupPresenter_setState_231__Fun : global::haxe.lang.Function
	{
		
		public RingsPopupPresenter_setState_231__Fun(int newRingIndex1, global::heat.rings.popup.RingsPopupPresenter _gthis) : base(0, 0)
		{
			unchecked
			{
				this.newRingIndex1 = newRingIndex1;
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				#line 400 "heat/rings/popup/RingsPopupPresenter.hx"
				// Moves from the opening state to DISPLAY_RING for the stored index. If Dispose
				// has already cleared the player, this never runs.
				this._gthis.setState(global::heat.rings.popup.RingsPopupState.DISPLAY_RING(this.newRingIndex1));
				#line 400 "heat/rings/popup/RingsPopupPresenter.hx"
				return default(object);
			}
		}
		
		
		public int newRingIndex1;
		
		public global::heat.rings.popup.RingsPopupPresenter _gthis;
	}
	
	
	#line 425 "heat/rings/popup/RingsPopupPresenter.hx"
	/// <summary>
	/// Callback queued after a slide between two rings. It requests DISPLAY_RING for the ring that
	/// slid in.
	/// </summary>
	public class RingsPopupPresenter_setState_244__Fun : global::haxe.lang.Function
	{
		
		public RingsPopupPresenter_setState_244__Fun(int newRingIndex2, global::heat.rings.popup.RingsPopupPresenter _gthis) : base(0, 0)
		{
			unchecked
			{
				this.newRingIndex2 = newRingIndex2;
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				#line 425 "heat/rings/popup/RingsPopupPresenter.hx"
				// Triggers swapRings and disposeNextRing in setState, so the ring that slid out is
				// removed only after the slide ends.
				this._gthis.setState(global::heat.rings.popup.RingsPopupState.DISPLAY_RING(this.newRingIndex2));
				#line 425 "heat/rings/popup/RingsPopupPresenter.hx"
				return default(object);
			}
		}
		
		
		public int newRingIndex2;
		
		public global::heat.rings.popup.RingsPopupPresenter _gthis;
	}
}


namespace heat.rings.popup.format
{
	/// <summary>
	/// An enum-like class with two fixed instances, Short and Long, each identified by its index.
	/// </summary>
	public class RingPointsDisplayFormat : global::haxe.lang.Enum
	{
		
		public RingPointsDisplayFormat(int index) : base(index)
		{
		}
		
		
		/// <summary>
		/// Looks up the tag by index, so index 0 gives "Short" and index 1 gives "Long".
		/// </summary>
		public override string getTag()
		{
			return global::heat.rings.popup.format.RingPointsDisplayFormat.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Tag names in index order. The static instances below must keep the same positions.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Short", "Long"};
		
		public static readonly global::heat.rings.popup.format.RingPointsDisplayFormat Short = new global::heat.rings.popup.format.RingPointsDisplayFormat(0);
		
		public static readonly global::heat.rings.popup.format.RingPointsDisplayFormat Long = new global::heat.rings.popup.format.RingPointsDisplayFormat(1);
	}
}
