/*
 * Plays the game-table mission's sound effects by mapping named view events and mission callbacks
 * to sound nodes on a SoundsGameTableMissionView. onInit creates a child
 * CollectRingsPointsSoundPresenter through the injected PresenterFactory and attaches its view
 * under this view. It also sets the two progress-bar tick sounds to loop. playSoundForEvent offers
 * every event to that child first and falls back to its own switch. The tick and timer methods
 * pick a sound from the stored TooltipState, so setTooltipState must be called before them. The
 * __hx_ members expose the four fields and the public methods to dynamic, hash-keyed access.
 */
using System;
using System.Collections.Generic;
using Evtero.Components;
using Evtero.Scene.V3;
using haxe.lang;
using Evtero.AudioPlayers;

namespace heat.rings.gametablemission
{
	/// <summary>
	/// Every sound lookup casts this.view to SoundsGameTableMissionView, which matches the type
	/// returned by getViewType; a view of any other type would fail those casts.
	/// </summary>
	public class GameTableMisisonSoundsPresenter : global::lorvinor.sound.BaseSoundsPresenter<object>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Calls the base constructor with EmptyObject and sets no fields. _presenterFactory stays
		/// null and _lastPlayedBoosterElecricity is not set to its minimum, so an instance built
		/// this way is not ready for use.
		/// </summary>
		public GameTableMisisonSoundsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Regular construction path: all field setup happens in the static helper below, so the
		/// same steps can also run on an instance that already exists.
		/// </summary>
		public GameTableMisisonSoundsPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter.__hx_ctor_heat_rings_gametablemission_GameTableMisisonSoundsPresenter(this, presenterFactory);
		}
		
		
		/// <summary>
		/// Sets the booster throttle timestamp, runs the base presenter setup, then stores the
		/// factory that onInit needs to build the child sound presenter.
		/// </summary>
		public static void __hx_ctor_heat_rings_gametablemission_GameTableMisisonSoundsPresenter(global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			// Starting from the minimum DateTime makes the first playBoosterElectricity call
			// always pass the interval check, because now minus this value far exceeds the
			// interval.
			__hx_this._lastPlayedBoosterElecricity = global::system._DateTime.DateTime_Impl_.get_MIN_VALUE();
			global::lorvinor.sound.BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<object>(((global::lorvinor.sound.BaseSoundsPresenter<object>) (global::lorvinor.sound.BaseSoundsPresenter<object>.__hx_cast<object>(((global::lorvinor.sound.BaseSoundsPresenter<object>) (__hx_this))))));
			__hx_this._presenterFactory = presenterFactory;
		}
		
		
		/// <summary>
		/// The base presenter uses this type for the view; the casts in this class assume the view
		/// has exactly this type.
		/// </summary>
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.rings.sounds.SoundsGameTableMissionView);
		}
		
		
		/// <summary>
		/// Handles a named view event, and requires onInit to have run first because it uses
		/// _collectRingPointsSounds. A name the child does not handle and that matches no case
		/// below only logs a warning; nothing plays and nothing is thrown.
		/// </summary>
		public virtual void playSoundForEvent(string eventName)
		{
			// The child gets the first chance at every event; when it reports the event as handled
			// (returns true), none of this presenter's sounds play, even if a case below has the
			// same name.
			if (this._collectRingPointsSounds.playSoundForEvent(eventName))
			{
				return;
			}
			
			{
				// Matching is exact and case-sensitive. Each case plays the view node of the same
				// name with a "Sound" suffix, except sndBoosterElectricity, which goes through the
				// throttled method.
				switch (eventName)
				{
					case "sndBoostedBlinking":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoostedBlinkingSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this);
						
						break;
					}
					
					
					case "sndBoosterElectricity":
					{
						// Not played directly: playBoosterElectricity skips the sound when the
						// previous play is within the throttle interval.
						this.playBoosterElectricity();
						
						break;
					}
					
					
					case "sndBoosterMultiplier":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this1 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoosterMultiplierSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this1);
						
						break;
					}
					
					
					case "sndCompletionTooltipOpening":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this2 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndCompletionTooltipOpeningSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this2);
						
						break;
					}
					
					
					case "sndCrownBoosterActivated":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this3 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndCrownBoosterActivatedSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this3);
						
						break;
					}
					
					
					case "sndCrownBoosterDectivated":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this4 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndCrownBoosterDectivatedSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this4);
						
						break;
					}
					
					
					case "sndCrownGrowing":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this5 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndCrownGrowingSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this5);
						
						break;
					}
					
					
					case "sndProgressBarClosing":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this6 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndProgressBarClosingSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this6);
						
						break;
					}
					
					
					case "sndProgressBarOpening":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this7 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndProgressBarOpeningSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this7);
						
						break;
					}
					
					
					case "sndTimerBlinking":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this8 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndTimerBlinkingSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this8);
						
						break;
					}
					
					
					case "sndTimerOpening":
					{
						global::Evtero.Scene.V3.SoundPlayerNode _this9 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndTimerOpeningSound;
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this9);
						
						break;
					}
					
					
					// Logs a warning of the form "[GameTableMisisonSoundsPresenter] Unknown view
					// event: <name>", together with call-site details: the method, class and file
					// names.
					default:
					{
						global::lorvinor.log.PFLog.w(((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("[", "GameTableMisisonSoundsPresenter"))), "] Unknown view event: "))), eventName))), default(object), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playSoundForEvent", "heat.rings.gametablemission.GameTableMisisonSoundsPresenter", "GameTableMisisonSoundsPresenter.hx"}, new int[]{1981972957}, new double[]{51}))));
						
						break;
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Stores the state that startPlayingProgressBarUpdateTicks,
		/// stopPlayingProgressBarUpdateTicks and playExpiringTimerTick read. Call it before any of
		/// them, because they dereference the state without a null check.
		/// </summary>
		public virtual void setTooltipState(global::heat.rings.gametablemission.TooltipState tooltipState)
		{
			this._tooltipState = tooltipState;
		}
		
		
		/// <summary>
		/// Unlike the tick methods, this always uses the same node and ignores the tooltip state.
		/// </summary>
		public virtual void playMissionProgressUpdatingSound()
		{
			global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndProgressBarFillingSound;
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this);
		}
		
		
		/// <summary>
		/// Starts the looping tick sound that matches the state. Index 1 starts
		/// sndProgressBarGrowingSound, index 2 starts sndBoostedProgressFilllingSound, and any
		/// other index does nothing. onInit set both to loop, so each keeps playing until
		/// stopPlayingProgressBarUpdateTicks stops it.
		/// </summary>
		public virtual void startPlayingProgressBarUpdateTicks()
		{
			global::heat.rings.gametablemission.TooltipState tmp = this._tooltipState;
			// A null _tooltipState (setTooltipState never called) makes this read throw a
			// NullReferenceException.
			int stateIndex = tmp.index;
			switch (stateIndex)
			{
				case 1:
				{
					global::Evtero.Scene.V3.SoundPlayerNode _this1 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndProgressBarGrowingSound;
					_this1.Play();
					
					break;
				}
				
				
				case 2:
				{
					global::Evtero.Scene.V3.SoundPlayerNode _this2 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoostedProgressFilllingSound;
					_this2.Play();
					
					break;
				}
				
				
				default:
				{
					break;
				}
			}
			
		}
		
		
		/// <summary>
		/// Picks the sound to stop from the current state, not from the state that start used. If
		/// setTooltipState changes the index between start and stop, the sound that was started is
		/// not stopped here.
		/// </summary>
		public virtual void stopPlayingProgressBarUpdateTicks()
		{
			global::heat.rings.gametablemission.TooltipState tmp = this._tooltipState;
			int stateIndex = tmp.index;
			switch (stateIndex)
			{
				case 1:
				{
					global::Evtero.Scene.V3.SoundPlayerNode _this1 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndProgressBarGrowingSound;
					_this1.Stop();
					
					break;
				}
				
				
				case 2:
				{
					global::Evtero.Scene.V3.SoundPlayerNode _this2 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoostedProgressFilllingSound;
					_this2.Stop();
					
					break;
				}
				
				
				default:
				{
					break;
				}
			}
			
		}
		
		
		/// <summary>
		/// Same index mapping as the tick methods: 1 plays sndTimerEndingSound, 2 plays
		/// sndBoosterTimerEndingSound, and other indices play nothing.
		/// </summary>
		public virtual void playExpiringTimerTick()
		{
			global::heat.rings.gametablemission.TooltipState tmp = this._tooltipState;
			switch (tmp.index)
			{
				case 1:
				{
					global::Evtero.Scene.V3.SoundPlayerNode _this1 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndTimerEndingSound;
					global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this1);
					
					break;
				}
				
				
				case 2:
				{
					global::Evtero.Scene.V3.SoundPlayerNode _this2 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoosterTimerEndingSound;
					global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this2);
					
					break;
				}
				
				
				default:
				{
					break;
				}
			}
			
		}
		
		
		/// <summary>
		/// Plays the announcer sound for a ring number. For example, ringId 3 looks under the node
		/// with id "sndAnnouncerRing3".
		/// </summary>
		public virtual void playRingAchievedAnnouncerSound(int ringId)
		{
			global::Evtero.Scene.V3.SoundPlayerNode sound = this.getRingAchievedAnnouncerSound(ringId);
			// A missing container, or a container with no SoundPlayerNode, gives null. That case
			// is logged with the ring id and otherwise ignored.
			if (( sound == null ))
			{
				global::lorvinor.log.PFLog.w(((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("[", "GameTableMisisonSoundsPresenter"))), "] playRingAchievedAnnouncerSound Unable to find ring achieved sound for ring id = "))), global::haxe.lang.Runtime.toString(ringId)))), "."))), default(object), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playRingAchievedAnnouncerSound", "heat.rings.gametablemission.GameTableMisisonSoundsPresenter", "GameTableMisisonSoundsPresenter.hx"}, new int[]{1981972957}, new double[]{92}))));
				return;
			}
			
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(sound);
		}
		
		
		/// <summary>
		/// Growing and grown sounds for the ring jackpot share the node sndRingPrizeUpdatingSound /
		/// sndRingPrizeUpdatedSound with their ensure…Stopped counterparts below, so each pair acts
		/// on one node.
		/// </summary>
		public virtual void playRingJackpotGrowingSound()
		{
			global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndRingPrizeUpdatingSound;
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this);
		}
		
		
		/// <summary>
		/// Calls Stop directly on the same node that playRingJackpotGrowingSound plays.
		/// </summary>
		public virtual void ensureRingJackpotGrowingSoundStopped()
		{
			global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndRingPrizeUpdatingSound;
			_this.Stop();
		}
		
		
		public virtual void playRingJackpotGrownSound()
		{
			global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndRingPrizeUpdatedSound;
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this);
		}
		
		
		/// <summary>
		/// Calls Stop directly on the node that playRingJackpotGrownSound plays.
		/// </summary>
		public virtual void ensureRingJackpotGrownSoundStopped()
		{
			global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndRingPrizeUpdatedSound;
			_this.Stop();
		}
		
		
		/// <summary>
		/// Builds the id "sndAnnouncerRing" + ringId, finds a ControlNode with that id in the view,
		/// gathers the SoundPlayerNode descendants of that node, and returns the first one found.
		/// It returns null when either the container or any sound node is missing.
		/// </summary>
		public virtual global::Evtero.Scene.V3.SoundPlayerNode getRingAchievedAnnouncerSound(int ringId)
		{
			string soundName = global::haxe.lang.Runtime.concat("sndAnnouncerRing", global::haxe.lang.Runtime.toString(ringId));
			// FindById works on the whole view tree, so the container can sit at any depth under
			// the view.
			global::Evtero.Scene.V3.ControlNode sounds = ((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)))).FindById<global::Evtero.Scene.V3.ControlNode>(soundName);
			if (( sounds == null ))
			{
				return null;
			}
			
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> nodes = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			((global::Evtero.Scene.V3.AbstractNode) (sounds)).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (nodes)));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> node = nodes;
			if (( node == null ))
			{
				node = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			
			// An empty result gives null, the same as a missing container, so callers cannot tell
			// the two cases apart.
			if (( node.Count == 0 ))
			{
				return null;
			}
			
			return node[0];
		}
		
		
		/// <summary>
		/// Throttles the booster electricity sound. Trace: the first call after construction
		/// compares now − MIN_VALUE, which is greater than the interval, so the sound plays and now
		/// is stored. A repeat call right away sees a tiny difference and does nothing. The sound
		/// plays again only once the elapsed time exceeds the interval of 180000.
		/// </summary>
		public virtual void playBoosterElectricity()
		{
			double interval = ((double) (180000) );
			// A strict "more" check means an elapsed time exactly equal to the interval is still
			// skipped.
			if (global::momo.cs._TimeSpan.TimeSpan_Impl_.more(global::system._DateTime.DateTime_Impl_.get_now().minus(this._lastPlayedBoosterElecricity), ((object) (interval) )))
			{
				// The timestamp changes only when the sound actually plays, so skipped calls do
				// not push the next allowed play further out.
				this._lastPlayedBoosterElecricity = global::system._DateTime.DateTime_Impl_.get_now();
				global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoosterElectricitySound;
				global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(_this);
			}
			
		}
		
		
		public override void onInit()
		{
			// Creates the child presenter through the factory and adds the child's view as a child
			// of this view. Events are then forwarded to this child by playSoundForEvent, which
			// fails with a null reference if this step has not run.
			this._collectRingPointsSounds = this._presenterFactory.createAndInitializeSound_heat_rings_collectringspoints_CollectRingsPointsSoundPresenter(typeof(global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter));
			((global::Evtero.Scene.V3.ContainerNode) (((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)))).AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.ext.rings.collectRingPoints.SoundsView) (this._collectRingPointsSounds.view)))));
			// Both tick sounds are set to loop here, once. startPlayingProgressBarUpdateTicks
			// calls only Play, so without this step the ticks would not continue until
			// stopPlayingProgressBarUpdateTicks.
			global::Evtero.Scene.V3.SoundPlayerNode _this = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndProgressBarGrowingSound;
			global::Evtero.AudioPlayers.AbstractPlayer _this1 = _this.Player;
			_this1.Looping = true;
			global::Evtero.Scene.V3.SoundPlayerNode _this2 = ((global::heat.views.ext.rings.sounds.SoundsGameTableMissionView) (this.view)).sndBoostedProgressFilllingSound;
			global::Evtero.AudioPlayers.AbstractPlayer _this3 = _this2.Player;
			_this3.Looping = true;
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by the field-name hash; each case casts the boxed value to the
		/// field's type. A wrong type throws InvalidCastException, and unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1108705378:
				{
					this._collectRingPointsSounds = ((global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter) (@value) );
					return @value;
				}
				
				
				case 1948085519:
				{
					this._lastPlayedBoosterElecricity = ((global::system._DateTime.DateTimeImpl) (@value) );
					return @value;
				}
				
				
				case 1142538477:
				{
					this._tooltipState = ((global::heat.rings.gametablemission.TooltipState) (@value) );
					return @value;
				}
				
				
				case 1378451425:
				{
					this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by hash. Method names return a Closure bound to this instance,
		/// field names return the stored value, and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1749369807:
				{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				
				
				case 794503445:
				{
					return new global::haxe.lang.Closure(this, "playBoosterElectricity", 794503445);
				}
				
				
				case 1354851007:
				{
					return new global::haxe.lang.Closure(this, "getRingAchievedAnnouncerSound", 1354851007);
				}
				
				
				case 243823761:
				{
					return new global::haxe.lang.Closure(this, "ensureRingJackpotGrownSoundStopped", 243823761);
				}
				
				
				case 575803622:
				{
					return new global::haxe.lang.Closure(this, "playRingJackpotGrownSound", 575803622);
				}
				
				
				case 1107601989:
				{
					return new global::haxe.lang.Closure(this, "ensureRingJackpotGrowingSoundStopped", 1107601989);
				}
				
				
				case 1722270514:
				{
					return new global::haxe.lang.Closure(this, "playRingJackpotGrowingSound", 1722270514);
				}
				
				
				case 1646185885:
				{
					return new global::haxe.lang.Closure(this, "playRingAchievedAnnouncerSound", 1646185885);
				}
				
				
				case 502879922:
				{
					return new global::haxe.lang.Closure(this, "playExpiringTimerTick", 502879922);
				}
				
				
				case 1077158355:
				{
					return new global::haxe.lang.Closure(this, "stopPlayingProgressBarUpdateTicks", 1077158355);
				}
				
				
				case 1244832115:
				{
					return new global::haxe.lang.Closure(this, "startPlayingProgressBarUpdateTicks", 1244832115);
				}
				
				
				case 1715013540:
				{
					return new global::haxe.lang.Closure(this, "playMissionProgressUpdatingSound", 1715013540);
				}
				
				
				case 6357200:
				{
					return new global::haxe.lang.Closure(this, "setTooltipState", 6357200);
				}
				
				
				case 517536172:
				{
					return new global::haxe.lang.Closure(this, "playSoundForEvent", 517536172);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1108705378:
				{
					return this._collectRingPointsSounds;
				}
				
				
				case 1948085519:
				{
					return this._lastPlayedBoosterElecricity;
				}
				
				
				case 1142538477:
				{
					return this._tooltipState;
				}
				
				
				case 1378451425:
				{
					return this._presenterFactory;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call keyed by hash. Arguments are taken from dynargs[0] and converted to int,
		/// string or TooltipState as needed. The void methods fall through to return null, while
		/// getRingAchievedAnnouncerSound returns its node.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				// getViewType and onInit are overrides, so they are sent to slowCallField by name
				// instead of being called directly here.
				case 807316085:
				case 1749369807:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 794503445:
				{
					this.playBoosterElectricity();
					break;
				}
				
				
				case 1354851007:
				{
					return this.getRingAchievedAnnouncerSound(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 243823761:
				{
					this.ensureRingJackpotGrownSoundStopped();
					break;
				}
				
				
				case 575803622:
				{
					this.playRingJackpotGrownSound();
					break;
				}
				
				
				case 1107601989:
				{
					this.ensureRingJackpotGrowingSoundStopped();
					break;
				}
				
				
				case 1722270514:
				{
					this.playRingJackpotGrowingSound();
					break;
				}
				
				
				case 1646185885:
				{
					this.playRingAchievedAnnouncerSound(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 502879922:
				{
					this.playExpiringTimerTick();
					break;
				}
				
				
				case 1077158355:
				{
					this.stopPlayingProgressBarUpdateTicks();
					break;
				}
				
				
				case 1244832115:
				{
					this.startPlayingProgressBarUpdateTicks();
					break;
				}
				
				
				case 1715013540:
				{
					this.playMissionProgressUpdatingSound();
					break;
				}
				
				
				case 6357200:
				{
					this.setTooltipState(((global::heat.rings.gametablemission.TooltipState) (dynargs[0]) ));
					break;
				}
				
				
				case 517536172:
				{
					this.playSoundForEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Result for each handled void method.
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's four field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_collectRingPointsSounds");
			baseArr.push("_lastPlayedBoosterElecricity");
			baseArr.push("_tooltipState");
			baseArr.push("_presenterFactory");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Set at construction and read only in onInit to create the child presenter.
		/// </summary>
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Null until setTooltipState; its index selects the sounds for the tick and expiring-timer
		/// methods.
		/// </summary>
		public global::heat.rings.gametablemission.TooltipState _tooltipState;
		
		/// <summary>
		/// Time of the last booster electricity play that was allowed; it starts at the minimum
		/// value so the first play is never throttled.
		/// </summary>
		public global::system._DateTime.DateTimeImpl _lastPlayedBoosterElecricity;
		
		/// <summary>
		/// Assigned in onInit. Gets first refusal on every event passed to playSoundForEvent.
		/// </summary>
		public global::heat.rings.collectringspoints.CollectRingsPointsSoundPresenter _collectRingPointsSounds;
	}
}
