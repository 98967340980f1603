/*
 * Drives a league ranking panel inside a LeagueView. It keeps up to five competitor presenters in
 * fixed view slots, plus a countdown timer, a league logo, a progress message popup and a node of
 * sounds, and it builds action sequences that animate the user moving up or down the list. The
 * view must be handed over through initWithView before most other methods run, because they read
 * the view's holders, its timer node and its content node's state machine. Competitor data comes
 * in through set_competitorsData, which creates, reuses or removes presenters slot by slot, and
 * clicks on any listening presenter go out through targetListPlayerSelected. Frame events from the
 * content node reach onContentLeagueEventOccured through one shared ParamEventFilter, and each
 * step animation clears that filter's listeners when it ends. Dispose undoes this setup and
 * finishes by disposing the view itself.
 */
using System;
using haxe.lang;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Components;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Text;
using Evtero;
using momo.ext.actions;
using momo.signals;
using momo.system;
using lorvinor.controllers.analytics;
using lorvinor.data.providers;
using lorvinor.log;
using lorvinor.models;
using lorvinor.presenters;
using lorvinor.sound;
using lorvinor.targetlist;
using lorvinor.utils;
using sydenor.common.ui.controls;
using sydenor.common.ui;
using britevex.shared;

namespace lorvinor.targetlist
{
	/// <summary>
	/// Presents a LeagueView through IPresenter, cleans up through IDisposable, and answers
	/// name-based field reads, writes and calls through the __hx_ overrides near the end, which
	/// must stay in step with the real members.
	/// </summary>
	public class TargetListPresenter : HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		/// <summary>
		/// Leaves every field at its CLR default: _competitors stays null, no signal exists and no
		/// sounds node is built until something assigns them.
		/// </summary>
		public    TargetListPresenter(EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// All setup is done by the static helper below, which receives this instance as its first
		/// argument.
		/// </summary>
		public    TargetListPresenter(global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			unchecked
			{
				TargetListPresenter.__hx_ctor_pf_targetlist_TargetListPresenter(this, uiFactory, presenterFactory, leagueLogosHelper, abTestProvider, analyticsTracker);
			}
		}
		
		
		/// <summary>
		/// Runs the field setup for a new instance. Dependencies are stored before _sounds is
		/// built, because building _sounds goes through _uiFactory. The sounds node is created here
		/// but only attached to the view in initWithView.
		/// </summary>
		public static    void __hx_ctor_pf_targetlist_TargetListPresenter(global::lorvinor.targetlist.TargetListPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::lorvinor.data.providers.ABTestProvider abTestProvider, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker)
		{
			unchecked 
			{
				// Signal carrying one object; onPlayerSelected emits the clicked CompetitorModel
				// on it.
				__hx_this.targetListPlayerSelected = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
				// Stays 0 until setLeagueData runs, so a logo rebuilt before that call gets league
				// id 0.
				__hx_this._leagueId = 0;
				// One filter for the content node: initWithView subscribes to it and attaches it,
				// and every step animation ends by clearing its listeners.
				__hx_this._contentLeagueEventFilter = new global::momo.system.ParamEventFilter();
				__hx_this._messageShown = false;
				__hx_this._uiFactory = uiFactory;
				__hx_this._presenterFactory = presenterFactory;
				__hx_this._leagueLogosHelper = leagueLogosHelper;
				__hx_this._analyticsTracker = analyticsTracker;
				// The hour count is read from the A/B provider only here and kept as an int;
				// initWithView passes it on to the countdown timer.
				__hx_this._hoursTillCountdown = abTestProvider.hoursTillCountDown();
				// One image cache shared by every competitor presenter this instance creates;
				// Dispose disposes it and sets the field to null.
				__hx_this._listCache = new global::sydenor.common.ui.controls.WebImageCache(default(global::haxe.lang.Null<int>));
				__hx_this._sounds = __hx_this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsTargetListView>(typeof(global::heat.views.lobby.sounds.SoundsTargetListView));
				// Five slots, indices 0 to 4, matched one to one with the holders returned by
				// getCompetitorViewHolder; null marks an empty slot.
				__hx_this._competitors = new global::Array<object>(new object[]{null, null, null, null, null});
			}
		}
		
		
		/// <summary>
		/// Returns this instance whatever TView_c is, so a caller's cast to IPresenter works
		/// without a type check.
		/// </summary>
		public virtual    object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		/// <summary>
		/// True once the timer has stopped counting. It reads _leagueTimer, so it only works after
		/// initWithView has built the timer.
		/// </summary>
		public virtual    bool get_leagueEnded()
		{
			unchecked
			{
				return !this._leagueTimer.@isCounting;
			}
		}
		
		
		/// <summary>
		/// Looks up the content node's state with id "default_state". Every step animation builds
		/// its wait condition from this state, so the view's state machine must contain that id.
		/// </summary>
		public virtual    global::Evtero.Fsm.AbstractState get_defaultViewState()
		{
			unchecked
			{
				return ((global::Evtero.Fsm.AbstractState) (this.view.contentLeague.StateMachine) ).FindStateById("default_state");
			}
		}
		
		
		/// <summary>
		/// Fills the three middle slots: entry i of the list goes to slot i + 1. For example, with
		/// [A, null, C], slot 1 shows A, slot 2 is emptied and its presenter disposed, and slot 3
		/// shows C.
		/// </summary>
		public virtual    global::Array<object> set_competitorsData(global::Array<object> itemModels)
		{
			unchecked
			{
				int i = 0;
				// USER_ITEMS_COUNT is 3, so only entries 0 to 2 are read, and slots 0 and 4 are
				// never touched by this setter.
				int count = global::lorvinor.targetlist.TargetListPresenter.USER_ITEMS_COUNT;
				while (( i < count ))
				{
					int i1 = i++;
					global::lorvinor.models.CompetitorModel item = ( (global::lorvinor.models.CompetitorModel) (itemModels[i1]) );
					int index = ( i1 + 1 );
					// A non-null entry reuses the presenter already in the slot when there is one,
					// so new data only calls setData and does not rebuild the view.
					if (( item != default(global::lorvinor.models.CompetitorModel) ))
					{
						global::lorvinor.targetlist.TargetCompetitorPresenter presenter = this.createAndAddCompetitorPresenter(index);
						presenter.@setData(item);
					}
					else
					{
						// A null entry disposes whatever is in the slot; an empty slot stays
						// empty.
						this.removeCompetitorPresenterFromIndex(index);
					}
				}
				// Returns the list it was given, unchanged, as the property setter's result.
				return itemModels;
			}
		}
		
		
		public virtual    global::System.Type getViewType()
		{
			// Names the view type this presenter expects; initWithView(object) casts to this same
			// type.
			return typeof(global::heat.views.lobby.games.league.LeagueView);
		}
		
		
		/// <summary>
		/// Untyped entry point of IPresenter; it casts to LeagueView, so an object of another type
		/// throws InvalidCastException here.
		/// </summary>
		public virtual    void initWithView(object view)
		{
			this.initWithView(((global::heat.views.lobby.games.league.LeagueView) (view) ));
		}
		
		
		/// <summary>
		/// Stores the view, then builds the parts that hang off it. The view must be stored first,
		/// because the logo, the timer and the filter all read child nodes of this.view.
		/// </summary>
		public virtual    void initWithView(global::heat.views.lobby.games.league.LeagueView view)
		{
			this.view = view;
			// Attaching the sounds node puts it in the view's tree; Dispose removes it again
			// before disposing the view.
			this.view.@AddChild(this._sounds);
			this.initLeagueLogo();
			// Uses the hour count read at construction.
			this.initLeagueTimer(this._hoursTillCountdown);
			// Subscribes before the filter is attached, so the filter already has this handler
			// when the content node starts passing it events.
			this._contentLeagueEventFilter.onParamEvent.@add(new global::haxe.lang.Closure(this, "onContentLeagueEventOccured", 27245082));
			this.view.contentLeague.EventFilters.@Add(this._contentLeagueEventFilter);
		}
		
		
		/// <summary>
		/// Sends "message_empty" to the popup's state machine. This and the next three senders read
		/// _messageLeague, so setMessageView must have run first.
		/// </summary>
		public virtual    void messageLeague_MessageEmpty()
		{
			global::Evtero.Fsm.BaseState stateMachine = this._messageLeague.StateMachine;
			stateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("message_empty"));
		}
		
		
		/// <summary>
		/// Sends "message_show"; showProgressMessage calls this after it has filled the popup's
		/// texts.
		/// </summary>
		public virtual    void messageLeague_MessageShow()
		{
			global::Evtero.Fsm.BaseState stateMachine = this._messageLeague.StateMachine;
			stateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("message_show"));
		}
		
		
		/// <summary>
		/// Sends "message_hide"; hideProgressMessage calls this only while a message is shown.
		/// </summary>
		public virtual    void messageLeague_MessageHide()
		{
			global::Evtero.Fsm.BaseState stateMachine = this._messageLeague.StateMachine;
			stateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("message_hide"));
		}
		
		
		/// <summary>
		/// Sends "message_change"; showProgressMessage calls this when a message is already
		/// visible.
		/// </summary>
		public virtual    void messageLeague_MessageChange()
		{
			global::Evtero.Fsm.BaseState stateMachine = this._messageLeague.StateMachine;
			stateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("message_change"));
		}
		
		
		/// <summary>
		/// Gives outside code the content node that holds the competitor rows and carries the
		/// filter.
		/// </summary>
		public virtual    global::Evtero.Scene.V3.ControlNode getContentLeagueContainer()
		{
			return this.view.contentLeague;
		}
		
		
		/// <summary>
		/// Maps slot indices to view holders from top to bottom: 0 userAbove, 1 userUp, 2
		/// userCenter, 3 userDown, 4 userBelow. Any other index gives null, and callers here call
		/// methods on the result, so indices must stay within 0 to 4.
		/// </summary>
		public virtual    global::Evtero.Scene.V3.ContainerNode getCompetitorViewHolder(int index)
		{
			unchecked
			{
				switch (index)
				{
					case 0:
					{
						return this.view.userAbove;
					}
					
					case 1:
					{
						return this.view.userUp;
					}
					
					case 2:
					{
						return this.view.userCenter;
					}
					
					case 3:
					{
						return this.view.userDown;
					}
					
					case 4:
					{
						return this.view.userBelow;
					}
					
					default:
					{
						return default(global::Evtero.Scene.V3.ContainerNode);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the presenter in a slot, or null for an empty slot. The animation builders read
		/// slots 2 and 3 and slot 1 + userIndex, so those slots must be filled before the
		/// animations are built.
		/// </summary>
		public virtual    global::lorvinor.targetlist.TargetCompetitorPresenter getCompetitorView(int index)
		{
			return ( (global::lorvinor.targetlist.TargetCompetitorPresenter) (this._competitors[index]) );
		}
		
		
		/// <summary>
		/// Returns the presenter already in the slot, or else creates a listening presenter, stores
		/// it and attaches its view to the slot's holder. Calling it twice for one index gives the
		/// same presenter.
		/// </summary>
		public virtual    global::lorvinor.targetlist.TargetCompetitorPresenter createAndAddCompetitorPresenter(int index)
		{
			unchecked
			{
				global::lorvinor.targetlist.TargetCompetitorPresenter existing = ( (global::lorvinor.targetlist.TargetCompetitorPresenter) (this._competitors[index]) );
				if (( existing != default(global::lorvinor.targetlist.TargetCompetitorPresenter) ))
				{
					return existing;
				}
				// The new presenter already shares the image cache and sounds and forwards its
				// clicks to onPlayerSelected.
				global::lorvinor.targetlist.TargetCompetitorPresenter presenter = this.createTargetCompetitorPresenterAndListen();
				this._competitors[index] = presenter;
				global::Evtero.Scene.V3.ContainerNode holder = this.getCompetitorViewHolder(index);
				holder.@AddChild(presenter.view);
				return presenter;
			}
		}
		
		
		/// <summary>
		/// Puts a presenter the caller made into a slot, first disposing and detaching the one that
		/// was there. This path adds no click subscription, cache or sounds; the caller has to set
		/// those up.
		/// </summary>
		public virtual    void addCompetitorPresenterAtIndex(global::lorvinor.targetlist.TargetCompetitorPresenter presenter, int index)
		{
			this.removeCompetitorPresenterFromIndex(index);
			global::Evtero.Scene.V3.ContainerNode view = this.getCompetitorViewHolder(index);
			view.@AddChild(presenter.view);
			this._competitors[index] = presenter;
		}
		
		
		/// <summary>
		/// Empties one slot. An empty slot returns at once, which lets Dispose run it on all five
		/// slots. Otherwise it unsubscribes the click handler, disposes the presenter, detaches its
		/// view with CHILD_REMOVE_MODE and clears the slot, in that order.
		/// </summary>
		public virtual    void removeCompetitorPresenterFromIndex(int index)
		{
			unchecked
			{
				global::lorvinor.targetlist.TargetCompetitorPresenter target = ( (global::lorvinor.targetlist.TargetCompetitorPresenter) (this._competitors[index]) );
				if (( target == default(global::lorvinor.targetlist.TargetCompetitorPresenter) ))
				{
					return;
				}
				// Removes a closure built from this object, the same method name and the same
				// number that createTargetCompetitorPresenterAndListen used when it added the
				// handler.
				target.clicked.@remove(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
				target.Dispose();
				global::Evtero.Scene.V3.ContainerNode container = this.getCompetitorViewHolder(index);
				container.RemoveChild(( (global::Evtero.Scene.V3.AbstractNode) (target.view) ), global::lorvinor.targetlist.TargetListPresenter.CHILD_REMOVE_MODE);
				this._competitors[index] = default(global::lorvinor.targetlist.TargetCompetitorPresenter);
			}
		}
		
		
		/// <summary>
		/// Builds a presenter that is not attached anywhere: createAndAddCompetitorPresenter places
		/// it in a holder, while stepUpAnimation and stepDownAnimation pass it into their action
		/// functions.
		/// </summary>
		public virtual    global::lorvinor.targetlist.TargetCompetitorPresenter createTargetCompetitorPresenterAndListen()
		{
			unchecked
			{
				global::lorvinor.targetlist.TargetCompetitorPresenter presenter = this.createTargetCompetitorPresenter();
				( (global::Evtero.Components.GameComponent) (presenter.view) ).Id = "user";
				// All presenters share _listCache, so a list of presenters uses one image cache.
				presenter.@setupWebImage(this._listCache);
				presenter.@setupSounds(this._sounds);
				// Each click calls onPlayerSelected, which re-emits the model on
				// targetListPlayerSelected.
				presenter.clicked.@add(new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203));
				return presenter;
			}
		}
		
		
		public virtual    global::lorvinor.targetlist.TargetCompetitorPresenter createTargetCompetitorPresenter()
		{
			// The factory builds and initializes the presenter together with its own view.
			return this._presenterFactory.createAndInitialize_heat_views_lobby_games_league_SceneUserView_pf_targetlist_TargetCompetitorPresenter(typeof(global::lorvinor.targetlist.TargetCompetitorPresenter));
		}
		
		
		/// <summary>
		/// Creates the logo view at once, even when the GameTable assets are missing. In that case
		/// it also subscribes to the ready signal, so the logo is rebuilt once the assets arrive.
		/// </summary>
		public virtual    void initLeagueLogo()
		{
			unchecked
			{
				this.createLeagueLogoView();
				if (( ! (((bool) (this._leagueLogosHelper.isAssetReady(global::heat.leagues.LeagueLogoType.GameTable)) )) ))
				{
					this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.GameTable).@add(new global::haxe.lang.Closure(this, "onLeagueLogoAssetsLoaded", 774702913));
				}
			}
		}
		
		
		public virtual    void createLeagueLogoView()
		{
			unchecked
			{
				this._leagueLogoView = this._leagueLogosHelper.createLogoView(global::heat.leagues.LeagueLogoType.GameTable);
				this.view.logoLeague.@AddChild(this._leagueLogoView);
			}
		}
		
		
		/// <summary>
		/// Rebuilds the logo after its assets have loaded. If the assets are still not ready it
		/// returns and keeps its subscription for a later signal.
		/// </summary>
		public virtual    void onLeagueLogoAssetsLoaded()
		{
			unchecked
			{
				if (( ! (((bool) (this._leagueLogosHelper.isAssetReady(global::heat.leagues.LeagueLogoType.GameTable)) )) ))
				{
					return;
				}
				// Unsubscribes first, so the logo is rebuilt only once.
				this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.GameTable).@remove(new global::haxe.lang.Closure(this, "onLeagueLogoAssetsLoaded", 774702913));
				// Detaches the placeholder logo built by initLeagueLogo before its replacement is
				// added, so the holder never shows two logos.
				if (( this._leagueLogoView != null ))
				{
					this.view.logoLeague.RemoveChild(( (global::Evtero.Scene.V3.AbstractNode) (this._leagueLogoView) ), global::lorvinor.targetlist.TargetListPresenter.CHILD_REMOVE_MODE);
				}
				this.createLeagueLogoView();
				// The replacement is a new view that has not received the league id yet, so the
				// stored _leagueId is applied again. If setLeagueData(12, …) ran before the assets
				// loaded, the new logo still gets 12; if it never ran, the logo gets 0.
				this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, this._leagueId);
			}
		}
		
		
		/// <summary>
		/// Builds the countdown that writes into view.timer, listens for its end and adds it to the
		/// view's tree, so it runs while the view is in the scene.
		/// </summary>
		public virtual    void initLeagueTimer(int hoursTillCountDown)
		{
			unchecked
			{
				global::Evtero.Components.GameComponent component = ( (global::Evtero.Components.GameComponent) (this.view) );
				// The hour count goes in as a nullable int that holds a value; the third argument
				// is null.
				this._leagueTimer = new global::lorvinor.presenters.FormattedCountDownTimerControl(component.Game, this.view.timer, null, new global::haxe.lang.Null<int>(hoursTillCountDown, true));
				// When the countdown finishes, onLeagueFinished switches the panel to its ended
				// state.
				this._leagueTimer.onCountDownFinished.@add(new global::haxe.lang.Closure(this, "onLeagueFinished", 2138305472));
				global::Evtero.Scene.V3.ContainerNode container = ( (global::Evtero.Scene.V3.ContainerNode) (this.view) );
				container.@AddChild(this._leagueTimer);
			}
		}
		
		
		/// <summary>
		/// Stores the popup node and finds its "title" and "txt" text nodes. It must run before any
		/// show, update or hide of a message, because those read all three fields.
		/// </summary>
		public virtual    void setMessageView(global::Evtero.Scene.V3.ControlNode message)
		{
			unchecked
			{
				this._messageLeague = message;
				this._title = this._messageLeague.FindById<global::Evtero.Scene.V3.BitmapTextNode>("title");
				this._txt = this._messageLeague.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txt");
			}
		}
		
		
		/// <summary>
		/// Picks the panel variant from the timer: an ended league shows the ended panel with no
		/// sound, and a running league plays the appear sound first and then shows the normal
		/// panel.
		/// </summary>
		public virtual    void showPanel()
		{
			unchecked
			{
				if (this.get_leagueEnded())
				{
					this.view.panelLeague_LeagueEndedShow();
				}
				else
				{
					this._sounds.targetlistAppearsSound.Play();
					this.view.panelLeague_LeagueShow();
				}
			}
		}
		
		
		public virtual    void hidePanel()
		{
			this.view.panelLeague_LeagueHide();
		}
		
		
		/// <summary>
		/// These three methods only switch named states on the view and need initWithView to have
		/// run.
		/// </summary>
		public virtual    void showCalculatingState()
		{
			this.view.contentLeague_CalculatingShow();
		}
		
		
		public virtual    void hideCalculatingState()
		{
			this.view.contentLeague_CalculatingHide();
		}
		
		
		public virtual    void showDefaultState()
		{
			this.view.contentLeague_DefaultState();
		}
		
		
		/// <summary>
		/// Shows the panel while data is still missing: it plays the appear sound, empties the
		/// timer text, shows the panel and puts the content into its calculating state. Unlike
		/// showPanel, it does not check whether the league has ended.
		/// </summary>
		public virtual    void showEmptyPanel()
		{
			unchecked
			{
				global::Evtero.Scene.V3.SoundPlayerNode tmp = this._sounds.targetlistAppearsSound;
				global::Evtero.Scene.V3.SoundPlayerNode tmp1 = tmp;
				global::Evtero.Scene.V3.SoundPlayerNode tmp2 = tmp1;
				tmp2.Play();
				global::Evtero.Text.FormattedTextLine tmp3 = ( (global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.timer) ).FormattedTextLine) );
				global::Evtero.Text.FormattedTextLine tmp4 = tmp3;
				// An empty string makes the timer node show no time while the calculating state is
				// visible.
				tmp4.Text = "";
				this.view.panelLeague_LeagueShow();
				this.view.contentLeague_CalculatingShow();
			}
		}
		
		
		/// <summary>
		/// Applies league data that arrives after setup. The id is stored before it is applied to
		/// the logo, so a logo rebuilt later on asset load gets the same id.
		/// </summary>
		public virtual    void setLeagueData(int leagueId, double endTimestamp)
		{
			unchecked
			{
				this._leagueId = leagueId;
				this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, this._leagueId);
				// Sets the end time on the timer; whether the league counts as ended then depends
				// on the timer's isCounting.
				this._leagueTimer.setEndTimestamp(endTimestamp);
			}
		}
		
		
		/// <summary>
		/// Moves the countdown forward by an elapsed time. The argument is divided by 1000 before
		/// it is subtracted: with currentTime 120 and timeDiffMillis 5000, currentTime becomes 115.
		/// Before the timer exists, the call does nothing.
		/// </summary>
		public virtual    void reduceLeagueTimer(double timeDiffMillis)
		{
			unchecked
			{
				if (( this._leagueTimer != null ))
				{
					double tmp = this._leagueTimer.get_currentTime();
					double tmp1 = timeDiffMillis / 1000.0;
					double tmp2 = ( tmp - tmp1 );
					this._leagueTimer.set_currentTime(tmp2);
				}
			}
		}
		
		
		/// <summary>
		/// Lets input reach the view's tree again after disable.
		/// </summary>
		public virtual    void enable()
		{
			this.view.BlockEvents = false;
		}
		
		
		/// <summary>
		/// Stops input from reaching the view's tree, which blocks competitor clicks, for example
		/// while an animation plays.
		/// </summary>
		public virtual    void disable()
		{
			this.view.BlockEvents = true;
		}
		
		
		/// <summary>
		/// Tears everything down in a fixed order: the image cache, all five competitor slots, the
		/// timer's finish listener, the logo-ready subscription, the content filter, the sounds
		/// node and finally the view.
		/// </summary>
		public virtual    void Dispose()
		{
			this._listCache.Dispose();
			// The field is set to null after disposal, so any presenter created after Dispose
			// would get a null cache.
			this._listCache = default(global::sydenor.common.ui.controls.IWebImageCache);
			{
				int i = 0;
				// Visits all five slots; empty ones return at once inside
				// removeCompetitorPresenterFromIndex.
				int count = this._competitors.length;
				while (( i < count ))
				{
					int index = i++;
					this.removeCompetitorPresenterFromIndex(index);
				}
			}
			this.disposeLeagueTimer();
			// Drops the logo-ready subscription as well, for the case where the assets never
			// arrived and onLeagueLogoAssetsLoaded never removed it.
			this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.GameTable).@remove(new global::haxe.lang.Closure(this, "onLeagueLogoAssetsLoaded", 774702913));
			this._contentLeagueEventFilter.onParamEvent.@remove(new global::haxe.lang.Closure(this, "onContentLeagueEventOccured", 27245082));
			// Detaching the handler alone leaves the filter's other listeners, so those are
			// cleared as well before the filter leaves the content node.
			this._contentLeagueEventFilter.removeAllEventListeners();
			this.view.contentLeague.EventFilters.@Remove(this._contentLeagueEventFilter);
			// Removes the sounds node with the same remove mode used everywhere in this class,
			// before the view itself is disposed.
			this.view.RemoveChild(this._sounds, global::lorvinor.targetlist.TargetListPresenter.CHILD_REMOVE_MODE);
			this.view.Dispose();
		}
		
		
		/// <summary>
		/// Only removes the finish handler. The timer node itself stays a child of the view and
		/// goes with it when Dispose disposes the view.
		/// </summary>
		public virtual    void disposeLeagueTimer()
		{
			this._leagueTimer.onCountDownFinished.@remove(new global::haxe.lang.Closure(this, "onLeagueFinished", 2138305472));
		}
		
		
		/// <summary>
		/// Runs when the countdown ends and switches the panel to its ended variant without any
		/// sound.
		/// </summary>
		public virtual    void onLeagueFinished()
		{
			this.view.panelLeague_LeagueEndedShow();
		}
		
		
		/// <summary>
		/// Re-emits only the clicked model; the click position is dropped.
		/// </summary>
		public virtual    void onPlayerSelected(global::lorvinor.models.CompetitorModel competitorModel, global::Evtero.Vector2D position)
		{
			this.targetListPlayerSelected.emit(competitorModel);
		}
		
		
		/// <summary>
		/// Maps frame events from the content node to sounds: "blink", "popup" and "return" each
		/// play one sound. Any other name is only logged.
		/// </summary>
		public virtual    void onContentLeagueEventOccured(string eventName)
		{
			unchecked
			{
				// Logs each event name, with an object naming this method, class and source file
				// as the call site.
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ContentLeague. FrameEvent = \'", ((object) (eventName) )), "\'"), default(global::Array<object>), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onContentLeagueEventOccured", "lorvinor.targetlist.TargetListPresenter", "TargetListPresenter.hx"}, new int[]{1981972957}, new double[]{340.0}));
				if (( eventName == "blink" ))
				{
					this._sounds.cellShinePassSound.Play();
				}
				else if (( eventName == "popup" ))
				{
					this._sounds.cellPopsOutOfTheListSound.Play();
				}
				else if (( eventName == "return" ))
				{
					this._sounds.cellReturningToListSound.Play();
				}
			}
		}
		
		
		/// <summary>
		/// Builds the climb animation from an ordered list of competitor models. Walking from index
		/// 0 upward, each entry is paired with the next one. Entries before the user's entry add
		/// nothing; the user's entry and every later pair add one step. Steps are prepended, so the
		/// last pair found plays first.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction climbingUpAnimation(global::Array<object> competitors)
		{
			unchecked
			{
				global::Array<object> animations = new global::Array<object>(new object[]{});
				// Checked before the removal below, because removing a null shifts the entries and
				// changes which one is last.
				bool lastMissing = ( ( (global::lorvinor.models.CompetitorModel) (competitors[( competitors.length - 1 )]) ) == default(global::lorvinor.models.CompetitorModel) );
				// Array.remove deletes only the first null and changes the caller's array in
				// place. A list like [A, B, C, null] becomes [A, B, C] for the caller too.
				competitors.@remove(default(global::lorvinor.models.CompetitorModel));
				global::lorvinor.models.CompetitorModel youData = default(global::lorvinor.models.CompetitorModel);
				int i = 0;
				// Stops one short of the end, because each pass also reads the entry at index + 1.
				int last = ( competitors.length - 1 );
				while (( i < last ))
				{
					int index = i++;
					global::Evtero.Actions.AbstractAction bigAnimation = default(global::Evtero.Actions.AbstractAction);
					global::lorvinor.models.CompetitorModel passedPlayerData = ( (global::lorvinor.models.CompetitorModel) (competitors[index]) );
					global::lorvinor.models.CompetitorModel abovePlayerData = ( (global::lorvinor.models.CompetitorModel) (competitors[( index + 1 )]) );
					// youData keeps a copy of the user's model, so the changes made below to edge
					// copies never reach the caller's model.
					if (passedPlayerData.isYou)
					{
						youData = passedPlayerData.copy();
					}
					if (( youData != default(global::lorvinor.models.CompetitorModel) ))
					{
						// Reached only when the user's model is at index 0, since youData is set
						// no earlier than the user's own entry.
						if (( index == 0 ))
						{
							bigAnimation = this.upToTheFirstAnimation(abovePlayerData, youData);
						}
						else if (( ( index == ( competitors.length - 2 ) ) & lastMissing ))
						{
							global::lorvinor.models.CompetitorModel edge = youData.copy();
							edge.position = ( abovePlayerData.position - 1 );
							edge.status = passedPlayerData.status;
							bigAnimation = this.upFromTheLastAnimation(abovePlayerData, edge);
						}
						else
						{
							// The status of the entry at this index is read before that entry may
							// be replaced below, and it is passed on as the user's status.
							string userStatus = passedPlayerData.status;
							// When the entry at this index is the user, the row handed on is the
							// entry just before it.
							if (passedPlayerData.isYou)
							{
								passedPlayerData = ( (global::lorvinor.models.CompetitorModel) (competitors[( index - 1 )]) );
							}
							else if (( index > 0 ))
							{
								// Any other entry past index 0 is copied and given the status of
								// the entry before it, so the caller's model keeps its own status.
								passedPlayerData = passedPlayerData.copy();
								passedPlayerData.status = ( (global::lorvinor.models.CompetitorModel) (competitors[( index - 1 )]) ).status;
							}
							bigAnimation = this.stepUpAnimation(abovePlayerData, passedPlayerData, userStatus);
						}
						// unshift prepends each step, so a list that yields steps s1, s2, s3 plays
						// them as s3, s2, s1.
						animations.unshift(bigAnimation);
					}
				}
				// Steps come from the user's entry onward only, so a list without a user entry
				// gives an empty sequence.
				return new global::momo.ext.actions.SingleFrameSequence(animations);
			}
		}
		
		
		/// <summary>
		/// The caller passes the model one index higher as the first argument and the passed row as
		/// the second. The step builds a presenter for a copy of the second model, placed two
		/// positions better than the first.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction stepUpAnimation(global::lorvinor.models.CompetitorModel passedPlayerData, global::lorvinor.models.CompetitorModel abovePlayerData, string userStatus)
		{
			unchecked
			{
				global::Evtero.Actions.Interval.AbstractIntervalAction animation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "center_to_up");
				global::lorvinor.targetlist.TargetCompetitorPresenter presenter = this.createTargetCompetitorPresenterAndListen();
				// Copied first, so changing the position does not touch the caller's model.
				abovePlayerData = abovePlayerData.copy();
				// Example: a first argument at position 5 places the new row at position 3.
				abovePlayerData.position = ( passedPlayerData.position - 2 );
				presenter.@setData(abovePlayerData);
				// The function object receives the user's status, both models, the "center_to_up"
				// state action, the new presenter and this instance; it is the first action of the
				// sequence.
				global::Evtero.Actions.FuncAction action = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetListPresenter_stepUpAnimation_407__Fun(userStatus, passedPlayerData, animation, abovePlayerData, presenter, this), default(global::haxe.lang.Null<bool>));
				// Wait condition built from the content node's "default_state" state, looked up
				// each time a step is built.
				global::haxe.lang.Function waitCondition = new global::lorvinor.targetlist.TargetListPresenter_stepUpAnimation_447__Fun(this.get_defaultViewState());
				object waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{waitCondition}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction action2 = new global::momo.ext.actions.WaitAction(waitParams);
				// Clears the shared content filter's listeners once the wait is over; this is the
				// same filter that initWithView attached to the content node.
				global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522), default(global::haxe.lang.Null<bool>));
				// Runs three actions in order: the step's function, the wait, and then the
				// clearing of the filter.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action, action2, action3}));
			}
		}
		
		
		/// <summary>
		/// Builds the step used when the list ended in a null. The function action gets the user's
		/// edge copy, the row above, the "last_to_up" state action and this instance, and then the
		/// same wait and clearing of the filter follow.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction upFromTheLastAnimation(global::lorvinor.models.CompetitorModel passedPlayerData, global::lorvinor.models.CompetitorModel userData)
		{
			unchecked
			{
				global::Evtero.Actions.Interval.AbstractIntervalAction animation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "last_to_up");
				// The true flag goes to the FuncIntervalAction constructor together with the
				// function object's delegate.
				global::Evtero.Actions.FuncIntervalAction action = new global::Evtero.Actions.FuncIntervalAction(new global::System.Action(new global::lorvinor.targetlist.TargetListPresenter_upFromTheLastAnimation_456__Fun(userData, passedPlayerData, animation, this).Delegate), true);
				global::haxe.lang.Function waitCondition = new global::lorvinor.targetlist.TargetListPresenter_upFromTheLastAnimation_492__Fun(this.get_defaultViewState());
				object waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{waitCondition}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction action2 = new global::momo.ext.actions.WaitAction(waitParams);
				global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522), default(global::haxe.lang.Null<bool>));
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action, action2, action3}));
			}
		}
		
		
		/// <summary>
		/// Builds the step used when the user starts at index 0. It uses the "to_first" state
		/// action and is followed by the same wait and clearing of the filter.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction upToTheFirstAnimation(global::lorvinor.models.CompetitorModel passedPlayerData, global::lorvinor.models.CompetitorModel userData)
		{
			unchecked
			{
				global::Evtero.Actions.Interval.AbstractIntervalAction animation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "to_first");
				global::Evtero.Actions.FuncIntervalAction action = new global::Evtero.Actions.FuncIntervalAction(new global::System.Action(new global::lorvinor.targetlist.TargetListPresenter_upToTheFirstAnimation_501__Fun(userData, animation, passedPlayerData, this).Delegate), true);
				global::haxe.lang.Function waitCondition = new global::lorvinor.targetlist.TargetListPresenter_upToTheFirstAnimation_536__Fun(this.get_defaultViewState());
				object waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{waitCondition}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction action2 = new global::momo.ext.actions.WaitAction(waitParams);
				global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522), default(global::haxe.lang.Null<bool>));
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{action, action2, action3}));
			}
		}
		
		
		/// <summary>
		/// Sets both the big glow and the user glow for a zone status. Any status other than the
		/// three listed leaves both glows as they are.
		/// </summary>
		public virtual    void setGlowColor(string status)
		{
			switch (( status )){
				case "PROMOTION_ZONE":
				{
					this.view.big_glow_GlowPromoted();
					this.view.user_glow_GlowPromoted();
					break;
				}
				
				
				case "RELEGATION_ZONE":
				{
					this.view.big_glow_GlowDemoted();
					this.view.user_glow_GlowDemoted();
					break;
				}
				
				
				case "SAFE_ZONE":
				{
					this.view.big_glow_GlowStaying();
					this.view.user_glow_GlowStaying();
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Builds the fall animation by walking the list from its end down to index 1, pairing each
		/// entry with the one before it. Entries after the user's entry add nothing. Steps are
		/// prepended, so the step for the lowest index plays first.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction goingDownAnimation(global::Array<object> competitors)
		{
			unchecked
			{
				global::Array<object> animations = new global::Array<object>(new object[]{});
				// Read before the removal, which shifts the entries.
				bool lastMissing = ( ( (global::lorvinor.models.CompetitorModel) (competitors[( competitors.length - 1 )]) ) == default(global::lorvinor.models.CompetitorModel) );
				// Removes only the first null, in the caller's own array.
				competitors.@remove(default(global::lorvinor.models.CompetitorModel));
				global::lorvinor.models.CompetitorModel youData = default(global::lorvinor.models.CompetitorModel);
				// i runs from 1 - length up to -1, so c = -i runs from length - 1 down to 1. For a
				// length of 3, c is 2 and then 1.
				int i = ( 1 - competitors.length );
				while (( i < 0 ))
				{
					int step = i++;
					int c = - step;
					global::Evtero.Actions.AbstractAction bigAnimation = default(global::Evtero.Actions.AbstractAction);
					global::lorvinor.models.CompetitorModel passingPlayerData = ( (global::lorvinor.models.CompetitorModel) (competitors[c]) );
					global::lorvinor.models.CompetitorModel belowPlayerData = ( (global::lorvinor.models.CompetitorModel) (competitors[( c - 1 )]) );
					// Once the user's entry is met, youData stays set for every lower index too.
					if (passingPlayerData.isYou)
					{
						youData = passingPlayerData.copy();
					}
					if (( youData != default(global::lorvinor.models.CompetitorModel) ))
					{
						// This check comes first: when the row below sits at position 1, an edge
						// copy of the user is built at position 1 + 1 = 2 with the passing row's
						// status.
						if (( belowPlayerData.position == 1 ))
						{
							global::lorvinor.models.CompetitorModel edge = youData.copy();
							edge.position = ( belowPlayerData.position + 1 );
							edge.status = passingPlayerData.status;
							bigAnimation = this.downFromTheFirstAnimation(belowPlayerData, edge);
						}
						else if (( ( c == ( competitors.length - 1 ) ) & lastMissing ))
						{
							bigAnimation = this.downToTheLastAnimation(belowPlayerData, youData);
						}
						else
						{
							// The passing row's own status is read before it may be replaced, and
							// it is passed on as the user's status.
							string userStatus = passingPlayerData.status;
							if (passingPlayerData.isYou)
							{
								// When the passing row is the user, the row handed on is the entry
								// just after it.
								passingPlayerData = ( (global::lorvinor.models.CompetitorModel) (competitors[( c + 1 )]) );
							}
							else if (( c < ( competitors.length - 1 ) ))
							{
								// Other rows below the end are copied and given the status of the
								// entry after them.
								passingPlayerData = passingPlayerData.copy();
								passingPlayerData.status = ( (global::lorvinor.models.CompetitorModel) (competitors[( c + 1 )]) ).status;
							}
							bigAnimation = this.stepDownAnimation(belowPlayerData, passingPlayerData, userStatus);
						}
						// Prepending reverses the visiting order, so the steps play from the
						// lowest index upward.
						animations.unshift(bigAnimation);
					}
				}
				return new global::momo.ext.actions.SingleFrameSequence(animations);
			}
		}
		
		
		/// <summary>
		/// The caller passes the row below as the first argument and the passing row as the second.
		/// The new presenter shows a copy of the second model placed two positions after the first:
		/// a first argument at 4 gives position 6.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction stepDownAnimation(global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.models.CompetitorModel belowPlayerData, string userStatus)
		{
			unchecked
			{
				global::Evtero.Actions.Interval.AbstractIntervalAction animation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "center_to_down");
				global::lorvinor.targetlist.TargetCompetitorPresenter presenter = this.createTargetCompetitorPresenterAndListen();
				belowPlayerData = belowPlayerData.copy();
				belowPlayerData.position = ( passingPlayerData.position + 2 );
				presenter.@setData(belowPlayerData);
				// Reads the presenter in slot 3 (userDown), which must exist; its points shown are
				// the first model's winningPoints, and this dissolve runs before the step itself.
				global::Evtero.Actions.AbstractAction animation2 = this.getCompetitorView(3).dissolveWinningPointsAnimation(passingPlayerData.winningPoints);
				// The function object receives the status, both models, the "center_to_down" state
				// action, the new presenter and this instance.
				global::Evtero.Actions.FuncAction action = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetListPresenter_stepDownAnimation_616__Fun(userStatus, passingPlayerData, animation, belowPlayerData, presenter, this), default(global::haxe.lang.Null<bool>));
				global::haxe.lang.Function waitCondition = new global::lorvinor.targetlist.TargetListPresenter_stepDownAnimation_634__Fun(this.get_defaultViewState());
				object waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{waitCondition}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction action2 = new global::momo.ext.actions.WaitAction(waitParams);
				global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522), default(global::haxe.lang.Null<bool>));
				// Four actions run in order: dissolve the points, run the step, wait, and clear
				// the filter.
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{animation2, action, action2, action3}));
			}
		}
		
		
		/// <summary>
		/// Builds the fall step used when the list ended in a null. It dissolves the points in slot
		/// 3 first, then runs the "to_last" state action through its function, and ends with the
		/// same wait and clearing of the filter.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction downToTheLastAnimation(global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.models.CompetitorModel userData)
		{
			unchecked
			{
				global::Evtero.Actions.Interval.AbstractIntervalAction animation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "to_last");
				global::Evtero.Actions.AbstractAction animation1 = this.getCompetitorView(3).dissolveWinningPointsAnimation(passingPlayerData.winningPoints);
				global::Evtero.Actions.FuncIntervalAction action = new global::Evtero.Actions.FuncIntervalAction(new global::System.Action(new global::lorvinor.targetlist.TargetListPresenter_downToTheLastAnimation_646__Fun(userData, animation, passingPlayerData, this).Delegate), true);
				global::haxe.lang.Function waitCondition = new global::lorvinor.targetlist.TargetListPresenter_downToTheLastAnimation_662__Fun(this.get_defaultViewState());
				object waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{waitCondition}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction action2 = new global::momo.ext.actions.WaitAction(waitParams);
				global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522), default(global::haxe.lang.Null<bool>));
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{animation1, action, action2, action3}));
			}
		}
		
		
		/// <summary>
		/// Builds the fall step used when the row below is at position 1. It dissolves the points
		/// in slot 2 (userCenter), then runs the "first_to_center" state action with the user's
		/// edge copy, and ends with the same wait and clearing of the filter.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction downFromTheFirstAnimation(global::lorvinor.models.CompetitorModel passingPlayerData, global::lorvinor.models.CompetitorModel userData)
		{
			unchecked
			{
				global::Evtero.Actions.Interval.AbstractIntervalAction animation = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this.view.contentLeague, "first_to_center");
				global::Evtero.Actions.AbstractAction animation1 = this.getCompetitorView(2).dissolveWinningPointsAnimation(passingPlayerData.winningPoints);
				global::Evtero.Actions.FuncIntervalAction action = new global::Evtero.Actions.FuncIntervalAction(new global::System.Action(new global::lorvinor.targetlist.TargetListPresenter_downFromTheFirstAnimation_674__Fun(userData, passingPlayerData, animation, this).Delegate), true);
				global::haxe.lang.Function waitCondition = new global::lorvinor.targetlist.TargetListPresenter_downFromTheFirstAnimation_692__Fun(this.get_defaultViewState());
				object waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{waitCondition}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction action2 = new global::momo.ext.actions.WaitAction(waitParams);
				global::Evtero.Actions.FuncAction action3 = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::haxe.lang.Closure(this._contentLeagueEventFilter, "removeAllEventListeners", 1939711522), default(global::haxe.lang.Null<bool>));
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{animation1, action, action2, action3}));
			}
		}
		
		
		/// <summary>
		/// Hands the competitor list and this instance to a function object inside a LazyAction;
		/// the list is not read here.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction dissolveAnimation(global::Array<object> competitors)
		{
			unchecked
			{
				return new global::momo.ext.actions.LazyAction(new global::lorvinor.targetlist.TargetListPresenter_dissolveAnimation_701__Fun(competitors, this));
			}
		}
		
		
		/// <summary>
		/// Plays the points animation on slot 1 + userIndex and then runs a function that gets
		/// userPosition. For example, userIndex 1 targets slot 2 (userCenter), so that slot must
		/// hold a presenter.
		/// </summary>
		public virtual    global::Evtero.Actions.AbstractAction userPointsAnimation(int userIndex, double winningPoints, int userPosition)
		{
			unchecked
			{
				global::Evtero.Actions.AbstractAction animation = this.getCompetitorView(( 1 + userIndex )).winningPointsAnimation(winningPoints);
				global::Evtero.Actions.FuncAction action = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetListPresenter_userPointsAnimation_715__Fun(userPosition, this), default(global::haxe.lang.Null<bool>));
				return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{animation, action}));
			}
		}
		
		
		/// <summary>
		/// Stores message data without showing it; showCurrentMessage and updateProgressMessage
		/// read it later.
		/// </summary>
		public virtual    void setProgressMessage(global::lorvinor.models.LeagueProgressMessageDataModel messageData)
		{
			unchecked
			{
				this._messageData = messageData;
			}
		}
		
		
		/// <summary>
		/// Refreshes only the body text with data recomputed for userPosition; the title keeps its
		/// value. Without stored data, nothing happens.
		/// </summary>
		public virtual    void updateProgressMessage(int userPosition)
		{
			unchecked
			{
				if (( this._messageData != null ))
				{
					this._messageData.updateData(userPosition);
					global::Evtero.Text.FormattedTextLine tmp = ( (global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._txt) ).FormattedTextLine) );
					global::Evtero.Text.FormattedTextLine tmp1 = tmp;
					global::Evtero.Text.FormattedTextLine tmp2 = tmp1;
					tmp2.Text = this._messageData.message;
				}
			}
		}
		
		
		/// <summary>
		/// Shows the stored message only when none is visible and the user sits at the message's
		/// start position. For example, with startPosition 4, a call with 4 shows it and a call
		/// with 3 does nothing.
		/// </summary>
		public virtual    void showCurrentMessage(int userPosition)
		{
			if (( ! (((bool) (this._messageShown) )) && ( this._messageData != null ) ))
			{
				if (( this._messageData.startPosition == userPosition ))
				{
					this.showProgressMessage(this._messageData);
				}
			}
		}
		
		
		/// <summary>
		/// Shows message data or swaps it in. Null is ignored. When a message is already visible,
		/// it plays the "message_change" transition with a completion handler and the change sound.
		/// Otherwise it fills the title and body at once, marks the popup as shown, sends
		/// "message_show" and plays the appear sound.
		/// </summary>
		public virtual    void showProgressMessage(global::lorvinor.models.LeagueProgressMessageDataModel messageData)
		{
			if (( messageData != default(global::lorvinor.models.LeagueProgressMessageDataModel) ))
			{
				// The new data replaces the stored data before either branch runs, so later
				// updates and position checks use it.
				this._messageData = messageData;
				if (this._messageShown)
				{
					global::Evtero.Actions.AbstractAction action = global::lorvinor.utils.ControlNodeExtensions.stateEnterAction(this._messageLeague, "message_change");
					global::haxe.lang.Function fn = new global::lorvinor.targetlist.TargetListPresenter_showProgressMessage_745__Fun_0(messageData, this);
					// The handler slot is an array of one, so the function object gets a reference
					// to it before the delegate is created, and later finds the delegate it was
					// subscribed with.
					global::System.Action[] doneHandler = new global::System.Action[1];
					doneHandler[0] = new global::System.Action(new global::lorvinor.targetlist.TargetListPresenter_showProgressMessage_745__Fun(action, fn, doneHandler).Delegate);
					// The handler is subscribed before the change event is sent below.
					action.Done += doneHandler[0];
					this.messageLeague_MessageChange();
					this._sounds.bluePopupChangesSound.Play();
				}
				else
				{
					global::Evtero.Text.FormattedTextLine tmp = ( (global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._title) ).FormattedTextLine) );
					global::Evtero.Text.FormattedTextLine tmp1 = tmp;
					global::Evtero.Text.FormattedTextLine tmp2 = tmp1;
					tmp2.Text = messageData.title;
					global::Evtero.Text.FormattedTextLine tmp3 = ( (global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._txt) ).FormattedTextLine) );
					global::Evtero.Text.FormattedTextLine tmp4 = tmp3;
					global::Evtero.Text.FormattedTextLine tmp5 = tmp4;
					tmp5.Text = messageData.message;
					// Set before the show event is sent, so a second call takes the change branch
					// even while the show transition is still running.
					this._messageShown = true;
					this.messageLeague_MessageShow();
					global::Evtero.Scene.V3.SoundPlayerNode tmp6 = this._sounds.bluePopupAppearsSound;
					global::Evtero.Scene.V3.SoundPlayerNode tmp7 = tmp6;
					global::Evtero.Scene.V3.SoundPlayerNode tmp8 = tmp7;
					tmp8.Play();
				}
			}
		}
		
		
		/// <summary>
		/// Hides the popup only when it is shown, so repeated calls play the disappear sound only
		/// once.
		/// </summary>
		public virtual    void hideProgressMessage()
		{
			if (this._messageShown)
			{
				this._messageShown = false;
				this.messageLeague_MessageHide();
				this._sounds.bluePopupDisappearSound.Play();
			}
		}
		
		
		/// <summary>
		/// Gives the world position of the user's points. It scans slots 1 to 3 for a presenter
		/// that reports isUser; when several do, the last one found wins.
		/// </summary>
		public virtual    global::Evtero.Vector2D leaguePointsWorldPosition()
		{
			unchecked
			{
				global::Evtero.Vector2D position = default(global::Evtero.Vector2D);
				{
					int i = 1;
					int last = ( this._competitors.length - 1 );
					// last is 5 - 1 = 4, so the loop covers indices 1, 2 and 3 and leaves out the
					// outer slots 0 and 4.
					while (( i < last ))
					{
						int index = i++;
						global::lorvinor.targetlist.TargetCompetitorPresenter presenter = this.getCompetitorView(index);
						if ((( presenter != default(global::lorvinor.targetlist.TargetCompetitorPresenter) ) && ((bool) (presenter.isUser()) )))
						{
							position = presenter.get_leaguePointsWorldPosition();
						}
					}
				}
				// When no user row gave a position, it falls back to x = -10 and the world Y of
				// the userCenter holder.
				if (position.Equals(new global::Evtero.Vector2D()))
				{
					int x = -10;
					float y = this.view.contentLeague.CalculateLocalToWorld(this.view.userCenter.TransformModel.Position).Y;
					position = new global::Evtero.Vector2D(((float) (x) ), y);
				}
				return position;
			}
		}
		
		
		/// <summary>
		/// Writes the two int fields from a double by numeric key; any other key goes to the base
		/// class.
		/// </summary>
		public override    double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1485645452:
				{
					this._hoursTillCountdown = ((int) (value) );
					return value;
				}
				
				case 895258825:
				{
					this._leagueId = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes fields by numeric key, casting the object to each field's type. Any other key
		/// goes to the base class.
		/// </summary>
		public override    object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 2124726504:
					{
						this._competitors = ( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					case 1059304305:
					{
						this._txt = ( (global::Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					case 203578585:
					{
						this._title = ( (global::Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					case 1257011479:
					{
						this._messageLeague = ( (global::Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					case 895258825:
					{
						this._leagueId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 416558057:
					{
						this._contentLeagueEventFilter = ( (global::momo.system.ParamEventFilter) (value) );
						return value;
					}
					
					case 855102661:
					{
						this._listCache = ( (global::sydenor.common.ui.controls.IWebImageCache) (value) );
						return value;
					}
					
					case 1532188050:
					{
						this._messageData = ( (global::lorvinor.models.LeagueProgressMessageDataModel) (value) );
						return value;
					}
					
					case 892798057:
					{
						this._messageShown = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 1188281316:
					{
						this._closeTooltipSoundRequired = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 415421335:
					{
						this._leagueTimer = ( (global::lorvinor.presenters.CountDownTimerControl) (value) );
						return value;
					}
					
					case 569060062:
					{
						this._leagueLogoView = ( (global::sydenor.common.ui.UIControl) (value) );
						return value;
					}
					
					case 1977613192:
					{
						this._leagueLogosHelper = ( (global::heat.leagues.LeagueLogosHelper) (value) );
						return value;
					}
					
					case 1485645452:
					{
						this._hoursTillCountdown = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 547732067:
					{
						this._sounds = ( (global::heat.views.lobby.sounds.SoundsTargetListView) (value) );
						return value;
					}
					
					case 937962609:
					{
						this._analyticsTracker = ( (global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
						return value;
					}
					
					case 882582732:
					{
						this._soundController = ( (global::lorvinor.sound.SoundController) (value) );
						return value;
					}
					
					case 1378451425:
					{
						this._presenterFactory = ( (global::lorvinor.presenters.PresenterFactory) (value) );
						return value;
					}
					
					case 785484951:
					{
						this._uiFactory = ( (global::britevex.shared.UIFactory) (value) );
						return value;
					}
					
					case 1733858481:
					{
						// The key for competitorsData does not write a field; it runs
						// set_competitorsData, which creates, reuses or disposes presenters.
						this.set_competitorsData(( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
						return value;
					}
					
					case 1269117835:
					{
						this.targetListPlayerSelected = ( (global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
						return value;
					}
					
					case 1313813093:
					{
						this.view = ( (global::heat.views.lobby.games.league.LeagueView) (value) );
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
		/// Reads members by numeric key. Method keys return a closure of this instance and field
		/// keys return the value, while the keys for defaultViewState and leagueEnded run their
		/// getters.
		/// </summary>
		public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2125695625:
				{
					return new global::haxe.lang.Closure(this, "leaguePointsWorldPosition", 2125695625);
				}
				
				case 1673716472:
				{
					return new global::haxe.lang.Closure(this, "hideProgressMessage", 1673716472);
				}
				
				case 717995293:
				{
					return new global::haxe.lang.Closure(this, "showProgressMessage", 717995293);
				}
				
				case 1724249195:
				{
					return new global::haxe.lang.Closure(this, "showCurrentMessage", 1724249195);
				}
				
				case 1795824017:
				{
					return new global::haxe.lang.Closure(this, "updateProgressMessage", 1795824017);
				}
				
				case 1025521688:
				{
					return new global::haxe.lang.Closure(this, "setProgressMessage", 1025521688);
				}
				
				case 1992598102:
				{
					return new global::haxe.lang.Closure(this, "userPointsAnimation", 1992598102);
				}
				
				case 1728794963:
				{
					return new global::haxe.lang.Closure(this, "dissolveAnimation", 1728794963);
				}
				
				case 360602745:
				{
					return new global::haxe.lang.Closure(this, "downFromTheFirstAnimation", 360602745);
				}
				
				case 244747066:
				{
					return new global::haxe.lang.Closure(this, "downToTheLastAnimation", 244747066);
				}
				
				case 100762454:
				{
					return new global::haxe.lang.Closure(this, "stepDownAnimation", 100762454);
				}
				
				case 907428392:
				{
					return new global::haxe.lang.Closure(this, "goingDownAnimation", 907428392);
				}
				
				case 512324500:
				{
					return new global::haxe.lang.Closure(this, "setGlowColor", 512324500);
				}
				
				case 1562124143:
				{
					return new global::haxe.lang.Closure(this, "upToTheFirstAnimation", 1562124143);
				}
				
				case 789069346:
				{
					return new global::haxe.lang.Closure(this, "upFromTheLastAnimation", 789069346);
				}
				
				case 1136255293:
				{
					return new global::haxe.lang.Closure(this, "stepUpAnimation", 1136255293);
				}
				
				case 1632993052:
				{
					return new global::haxe.lang.Closure(this, "climbingUpAnimation", 1632993052);
				}
				
				case 27245082:
				{
					return new global::haxe.lang.Closure(this, "onContentLeagueEventOccured", 27245082);
				}
				
				case 1342810203:
				{
					return new global::haxe.lang.Closure(this, "onPlayerSelected", 1342810203);
				}
				
				case 2138305472:
				{
					return new global::haxe.lang.Closure(this, "onLeagueFinished", 2138305472);
				}
				
				case 1406423863:
				{
					return new global::haxe.lang.Closure(this, "disposeLeagueTimer", 1406423863);
				}
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				case 827877864:
				{
					return new global::haxe.lang.Closure(this, "disable", 827877864);
				}
				
				case 2022157955:
				{
					return new global::haxe.lang.Closure(this, "enable", 2022157955);
				}
				
				case 318227856:
				{
					return new global::haxe.lang.Closure(this, "reduceLeagueTimer", 318227856);
				}
				
				case 2111280059:
				{
					return new global::haxe.lang.Closure(this, "setLeagueData", 2111280059);
				}
				
				case 1741301908:
				{
					return new global::haxe.lang.Closure(this, "showEmptyPanel", 1741301908);
				}
				
				case 1475729965:
				{
					return new global::haxe.lang.Closure(this, "showDefaultState", 1475729965);
				}
				
				case 701470672:
				{
					return new global::haxe.lang.Closure(this, "hideCalculatingState", 701470672);
				}
				
				case 176528907:
				{
					return new global::haxe.lang.Closure(this, "showCalculatingState", 176528907);
				}
				
				case 414267106:
				{
					return new global::haxe.lang.Closure(this, "hidePanel", 414267106);
				}
				
				case 1807147207:
				{
					return new global::haxe.lang.Closure(this, "showPanel", 1807147207);
				}
				
				case 687062858:
				{
					return new global::haxe.lang.Closure(this, "setMessageView", 687062858);
				}
				
				case 1061895270:
				{
					return new global::haxe.lang.Closure(this, "initLeagueTimer", 1061895270);
				}
				
				case 774702913:
				{
					return new global::haxe.lang.Closure(this, "onLeagueLogoAssetsLoaded", 774702913);
				}
				
				case 1149738587:
				{
					return new global::haxe.lang.Closure(this, "createLeagueLogoView", 1149738587);
				}
				
				case 108941802:
				{
					return new global::haxe.lang.Closure(this, "initLeagueLogo", 108941802);
				}
				
				case 1574062863:
				{
					return new global::haxe.lang.Closure(this, "createTargetCompetitorPresenter", 1574062863);
				}
				
				case 1934798191:
				{
					return new global::haxe.lang.Closure(this, "createTargetCompetitorPresenterAndListen", 1934798191);
				}
				
				case 1668279696:
				{
					return new global::haxe.lang.Closure(this, "removeCompetitorPresenterFromIndex", 1668279696);
				}
				
				case 1654595972:
				{
					return new global::haxe.lang.Closure(this, "addCompetitorPresenterAtIndex", 1654595972);
				}
				
				case 855938678:
				{
					return new global::haxe.lang.Closure(this, "createAndAddCompetitorPresenter", 855938678);
				}
				
				case 1483013063:
				{
					return new global::haxe.lang.Closure(this, "getCompetitorView", 1483013063);
				}
				
				case 350105235:
				{
					return new global::haxe.lang.Closure(this, "getCompetitorViewHolder", 350105235);
				}
				
				case 927444879:
				{
					return new global::haxe.lang.Closure(this, "getContentLeagueContainer", 927444879);
				}
				
				case 288333326:
				{
					return new global::haxe.lang.Closure(this, "messageLeague_MessageChange", 288333326);
				}
				
				case 1600142816:
				{
					return new global::haxe.lang.Closure(this, "messageLeague_MessageHide", 1600142816);
				}
				
				case 1722080795:
				{
					return new global::haxe.lang.Closure(this, "messageLeague_MessageShow", 1722080795);
				}
				
				case 1565535151:
				{
					return new global::haxe.lang.Closure(this, "messageLeague_MessageEmpty", 1565535151);
				}
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				case 788551380:
				{
					return new global::haxe.lang.Closure(this, "set_competitorsData", 788551380);
				}
				
				case 1269117835:
				{
					return this.targetListPlayerSelected;
				}
				
				case 1313813093:
				{
					return this.view;
				}
				
				case 637710708:
				{
					return new global::haxe.lang.Closure(this, "get_defaultViewState", 637710708);
				}
				
				case 127421547:
				{
					return this.get_defaultViewState();
				}
				
				case 1407149666:
				{
					return new global::haxe.lang.Closure(this, "get_leagueEnded", 1407149666);
				}
				
				case 318615243:
				{
					return this.get_leagueEnded();
				}
				
				case 2124726504:
				{
					return this._competitors;
				}
				
				case 1059304305:
				{
					return this._txt;
				}
				
				case 203578585:
				{
					return this._title;
				}
				
				case 1257011479:
				{
					return this._messageLeague;
				}
				
				case 895258825:
				{
					return this._leagueId;
				}
				
				case 416558057:
				{
					return this._contentLeagueEventFilter;
				}
				
				case 855102661:
				{
					return this._listCache;
				}
				
				case 1532188050:
				{
					return this._messageData;
				}
				
				case 892798057:
				{
					return this._messageShown;
				}
				
				case 1188281316:
				{
					return this._closeTooltipSoundRequired;
				}
				
				case 415421335:
				{
					return this._leagueTimer;
				}
				
				case 569060062:
				{
					return this._leagueLogoView;
				}
				
				case 1977613192:
				{
					return this._leagueLogosHelper;
				}
				
				case 1485645452:
				{
					return this._hoursTillCountdown;
				}
				
				case 547732067:
				{
					return this._sounds;
				}
				
				case 937962609:
				{
					return this._analyticsTracker;
				}
				
				case 882582732:
				{
					return this._soundController;
				}
				
				case 1378451425:
				{
					return this._presenterFactory;
				}
				
				case 785484951:
				{
					return this._uiFactory;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads the two int fields as doubles by numeric key; other keys go to the base class.
		/// </summary>
		public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 895258825:
				{
					return ((double) (this._leagueId) );
				}
				
				case 1485645452:
				{
					return ((double) (this._hoursTillCountdown) );
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls methods by numeric key, converting each element of dynargs to the parameter's
		/// type. Methods with a result return it, while void methods break out and end at the final
		/// null return.
		/// </summary>
		public override    object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 2125695625:
					{
						return this.leaguePointsWorldPosition();
					}
					
					case 1673716472:
					{
						this.hideProgressMessage();
						break;
					}
					
					case 717995293:
					{
						this.showProgressMessage(( (global::lorvinor.models.LeagueProgressMessageDataModel) (dynargs[0]) ));
						break;
					}
					
					case 1724249195:
					{
						this.showCurrentMessage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					case 1795824017:
					{
						this.updateProgressMessage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					case 1025521688:
					{
						this.setProgressMessage(( (global::lorvinor.models.LeagueProgressMessageDataModel) (dynargs[0]) ));
						break;
					}
					
					case 1992598102:
					{
						return this.userPointsAnimation(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
					}
					
					case 1728794963:
					{
						return this.dissolveAnimation(( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					case 360602745:
					{
						return this.downFromTheFirstAnimation(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::lorvinor.models.CompetitorModel) (dynargs[1]) ));
					}
					
					case 244747066:
					{
						return this.downToTheLastAnimation(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::lorvinor.models.CompetitorModel) (dynargs[1]) ));
					}
					
					case 100762454:
					{
						return this.stepDownAnimation(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::lorvinor.models.CompetitorModel) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]));
					}
					
					case 907428392:
					{
						return this.goingDownAnimation(( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					case 512324500:
					{
						this.setGlowColor(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					case 1562124143:
					{
						return this.upToTheFirstAnimation(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::lorvinor.models.CompetitorModel) (dynargs[1]) ));
					}
					
					case 789069346:
					{
						return this.upFromTheLastAnimation(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::lorvinor.models.CompetitorModel) (dynargs[1]) ));
					}
					
					case 1136255293:
					{
						return this.stepUpAnimation(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::lorvinor.models.CompetitorModel) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]));
					}
					
					case 1632993052:
					{
						return this.climbingUpAnimation(( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					case 27245082:
					{
						this.onContentLeagueEventOccured(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					case 1342810203:
					{
						this.onPlayerSelected(( (global::lorvinor.models.CompetitorModel) (dynargs[0]) ), ( (global::Evtero.Vector2D) (dynargs[1]) ));
						break;
					}
					
					case 2138305472:
					{
						this.onLeagueFinished();
						break;
					}
					
					case 1406423863:
					{
						this.disposeLeagueTimer();
						break;
					}
					
					case 144550015:
					{
						this.Dispose();
						break;
					}
					
					case 827877864:
					{
						this.disable();
						break;
					}
					
					case 2022157955:
					{
						this.@enable();
						break;
					}
					
					case 318227856:
					{
						this.reduceLeagueTimer(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					case 2111280059:
					{
						this.setLeagueData(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					case 1741301908:
					{
						this.showEmptyPanel();
						break;
					}
					
					case 1475729965:
					{
						this.showDefaultState();
						break;
					}
					
					case 701470672:
					{
						this.hideCalculatingState();
						break;
					}
					
					case 176528907:
					{
						this.showCalculatingState();
						break;
					}
					
					case 414267106:
					{
						this.hidePanel();
						break;
					}
					
					case 1807147207:
					{
						this.showPanel();
						break;
					}
					
					case 687062858:
					{
						this.setMessageView(( (global::Evtero.Scene.V3.ControlNode) (dynargs[0]) ));
						break;
					}
					
					case 1061895270:
					{
						this.initLeagueTimer(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					case 774702913:
					{
						this.onLeagueLogoAssetsLoaded();
						break;
					}
					
					case 1149738587:
					{
						this.createLeagueLogoView();
						break;
					}
					
					case 108941802:
					{
						this.initLeagueLogo();
						break;
					}
					
					case 1574062863:
					{
						return this.createTargetCompetitorPresenter();
					}
					
					case 1934798191:
					{
						return this.createTargetCompetitorPresenterAndListen();
					}
					
					case 1668279696:
					{
						this.removeCompetitorPresenterFromIndex(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					case 1654595972:
					{
						this.addCompetitorPresenterAtIndex(( (global::lorvinor.targetlist.TargetCompetitorPresenter) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					case 855938678:
					{
						return this.createAndAddCompetitorPresenter(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					case 1483013063:
					{
						return this.getCompetitorView(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					case 350105235:
					{
						return this.getCompetitorViewHolder(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					case 927444879:
					{
						return this.getContentLeagueContainer();
					}
					
					case 288333326:
					{
						this.messageLeague_MessageChange();
						break;
					}
					
					case 1600142816:
					{
						this.messageLeague_MessageHide();
						break;
					}
					
					case 1722080795:
					{
						this.messageLeague_MessageShow();
						break;
					}
					
					case 1565535151:
					{
						this.messageLeague_MessageEmpty();
						break;
					}
					
					case 1169282747:
					{
						this.initWithView(( (global::heat.views.lobby.games.league.LeagueView) (dynargs[0]) ));
						break;
					}
					
					case 807316085:
					{
						return this.getViewType();
					}
					
					case 788551380:
					{
						return this.set_competitorsData(( (global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					}
					
					case 637710708:
					{
						return this.get_defaultViewState();
					}
					
					case 1407149666:
					{
						return this.get_leagueEnded();
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Reached only by void methods, which give null to the dynamic caller.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds the names of this class's members to the list, properties included, and then lets
		/// the base class add its own.
		/// </summary>
		public override    void __hx_getFields(global::Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("competitorsData");
				baseArr.push("targetListPlayerSelected");
				baseArr.push("view");
				baseArr.push("defaultViewState");
				baseArr.push("leagueEnded");
				baseArr.push("_competitors");
				baseArr.push("_txt");
				baseArr.push("_title");
				baseArr.push("_messageLeague");
				baseArr.push("_leagueId");
				baseArr.push("_contentLeagueEventFilter");
				baseArr.push("_listCache");
				baseArr.push("_messageData");
				baseArr.push("_messageShown");
				baseArr.push("_closeTooltipSoundRequired");
				baseArr.push("_leagueTimer");
				baseArr.push("_leagueLogoView");
				baseArr.push("_leagueLogosHelper");
				baseArr.push("_hoursTillCountdown");
				baseArr.push("_sounds");
				baseArr.push("_analyticsTracker");
				baseArr.push("_soundController");
				baseArr.push("_presenterFactory");
				baseArr.push("_uiFactory");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Remove mode passed to every RemoveChild call in this class.
		/// </summary>
		private const global::Evtero.Components.ComponentRemoveMode CHILD_REMOVE_MODE = ( (global::Evtero.Components.ComponentRemoveMode) (2) );
		
		/// <summary>
		/// Holds "user", the same text that createTargetCompetitorPresenterAndListen writes as each
		/// presenter's id.
		/// </summary>
		public static   string USER_VIEW_NAME;
		
		/// <summary>
		/// Number of list entries that set_competitorsData reads, and so how many middle slots it
		/// fills.
		/// </summary>
		public static   int USER_ITEMS_COUNT;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public global::heat.views.lobby.sounds.SoundsTargetListView _sounds;
		
		/// <summary>
		/// Hour count read from the A/B provider at construction and passed to the timer in
		/// initWithView.
		/// </summary>
		public int _hoursTillCountdown;
		
		public global::heat.leagues.LeagueLogosHelper _leagueLogosHelper;
		
		/// <summary>
		/// Replaced by a new view in onLeagueLogoAssetsLoaded, so outside code should not keep a
		/// reference to it.
		/// </summary>
		public global::sydenor.common.ui.UIControl _leagueLogoView;
		
		/// <summary>
		/// Declared as the base timer type but built as a FormattedCountDownTimerControl in
		/// initLeagueTimer; it stays null until then.
		/// </summary>
		public global::lorvinor.presenters.CountDownTimerControl _leagueTimer;
		
		public bool _closeTooltipSoundRequired;
		
		/// <summary>
		/// True between a show and the next hide; showProgressMessage uses it to choose between
		/// showing and changing the message.
		/// </summary>
		public bool _messageShown;
		
		/// <summary>
		/// Message data read by updateProgressMessage and showCurrentMessage; both do nothing while
		/// it is null.
		/// </summary>
		public global::lorvinor.models.LeagueProgressMessageDataModel _messageData;
		
		public global::sydenor.common.ui.controls.IWebImageCache _listCache;
		
		public global::momo.system.ParamEventFilter _contentLeagueEventFilter;
		
		/// <summary>
		/// League id reapplied to the logo whenever the logo view is rebuilt.
		/// </summary>
		public int _leagueId;
		
		public global::Evtero.Scene.V3.ControlNode _messageLeague;
		
		public global::Evtero.Scene.V3.BitmapTextNode _title;
		
		public global::Evtero.Scene.V3.BitmapTextNode _txt;
		
		/// <summary>
		/// Five slots that line up with the view holders; see getCompetitorViewHolder.
		/// </summary>
		public global::Array<object> _competitors;
		
		/// <summary>
		/// Set by initWithView; nearly every method reads it, so calls made before initWithView
		/// fail.
		/// </summary>
		public global::heat.views.lobby.games.league.LeagueView view;
		
		public global::momo.signals.SignalBase1<object> targetListPlayerSelected;
		
		
		/// <summary>
		/// Sets the two statics when the type is first used, so they hold their values before any
		/// instance method reads them.
		/// </summary>
		static TargetListPresenter()
		{
			global::lorvinor.targetlist.TargetListPresenter.USER_VIEW_NAME = "user";
			global::lorvinor.targetlist.TargetListPresenter.USER_ITEMS_COUNT = 3;
		}
	}
}
