/*
 * Shows playoff trophy decorations around a player seat: a bottom badge plus a top-left or
 * top-right trophy picked by seat. setupViews stores three containers and calls createViews, which
 * waits for the playoff object assets, builds the three views through the UI factory and attaches
 * them. It then replays the last league, seat and trophy count. showPlayoffs and showTrophy cache
 * their arguments even before the views exist, so that replay applies calls made early. Dispose
 * cancels a pending build and disposes the attached views, and the __hx_ overrides give the Haxe
 * runtime hashed access to fields and methods.
 */
namespace heat.leagues
{
	using System;

	public class PlayerPlayoffsViewLogic : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		public PlayerPlayoffsViewLogic(global::haxe.lang.EmptyObject empty)
		{
		}


		public PlayerPlayoffsViewLogic(global::lorvinor.leagues.playoffs.PlayoffsObjectsResourceMonitor resourceMonitor, global::lorvinor.leagueservice.IPlayoffsDataProvider playoffsDataProvider, global::britevex.shared.UIFactory uiFactory) : base()
		{
			global::heat.leagues.PlayerPlayoffsViewLogic.__hx_ctor_heat_leagues_PlayerPlayoffsViewLogic(this, resourceMonitor, playoffsDataProvider, uiFactory);
		}


		/// <summary>
		/// Starts league, trophy count and seat at 0, so a createViews run before any show call
		/// replays showPlayoffs(0, 0) and showTrophy(0).
		/// </summary>
		public static void __hx_ctor_heat_leagues_PlayerPlayoffsViewLogic(global::heat.leagues.PlayerPlayoffsViewLogic __hx_this, global::lorvinor.leagues.playoffs.PlayoffsObjectsResourceMonitor resourceMonitor, global::lorvinor.leagueservice.IPlayoffsDataProvider playoffsDataProvider, global::britevex.shared.UIFactory uiFactory)
		{
			__hx_this._playerSeatId = 0;
			__hx_this._trophies = 0;
			__hx_this._leagueId = 0;
			__hx_this._resourceMonitor = resourceMonitor;
			__hx_this._playoffsDataProvider = playoffsDataProvider;
			__hx_this._uiFactory = uiFactory;
		}


		public global::lorvinor.leagues.playoffs.PlayoffsObjectsResourceMonitor _resourceMonitor;

		public global::lorvinor.leagueservice.IPlayoffsDataProvider _playoffsDataProvider;

		public global::britevex.shared.UIFactory _uiFactory;

		public global::Evtero.Scene.V3.ContainerNode _playoffsBottomContainer;

		public global::Evtero.Scene.V3.ContainerNode _playoffsTopContainer;

		/// <summary>
		/// showTrophy hides it when trophies are shown and shows it otherwise; nothing else here
		/// touches it.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode _ringContainer;

		public global::heat.views.ext.playoffs.objects.TrophyUserBottomView _playoffsBottomView;

		public global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView _playoffsTopLeftView;

		public global::heat.views.ext.playoffs.objects.TrophyUserTopRightView _playoffsTopRightView;

		/// <summary>
		/// Cached arguments of the last showPlayoffs and showTrophy calls, replayed by createViews;
		/// hidePlayoffs resets only _leagueId.
		/// </summary>
		public int _leagueId;

		public int _trophies;

		public int _playerSeatId;

		/// <summary>
		/// Must run first, since createViews attaches the views to these containers.
		/// </summary>
		public virtual void setupViews(global::Evtero.Scene.V3.ContainerNode bottomContainer, global::Evtero.Scene.V3.ContainerNode topContainer, global::Evtero.Scene.V3.ContainerNode ringContainer)
		{
			this._playoffsBottomContainer = bottomContainer;
			this._playoffsTopContainer = topContainer;
			this._ringContainer = ringContainer;
			this.createViews();
		}


		public virtual void createViews()
		{
			// If the playoff assets are not loaded yet, the method queues itself once on the
			// loading-finished signal and returns; the views and the replay below happen in that
			// later call.
			if (!this._resourceMonitor.get_assetsReady())
			{
				this._resourceMonitor.onAssetsLoadingFinished.addOnce(new global::haxe.lang.Closure(this, "createViews", 1618484690));
				return;
			}

			this._playoffsBottomView = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.objects.TrophyUserBottomView>(typeof(global::heat.views.ext.playoffs.objects.TrophyUserBottomView));
			// Both top views share the top container; after showPlayoffs with all views present,
			// exactly one of them is visible.
			this._playoffsTopLeftView = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView>(typeof(global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView));
			this._playoffsTopRightView = this._uiFactory.createAndInitialize<global::heat.views.ext.playoffs.objects.TrophyUserTopRightView>(typeof(global::heat.views.ext.playoffs.objects.TrophyUserTopRightView));
			((global::Evtero.Scene.V3.ContainerNode) (this._playoffsBottomContainer) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._playoffsBottomView) ));
			((global::Evtero.Scene.V3.ContainerNode) (this._playoffsTopContainer) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._playoffsTopLeftView) ));
			((global::Evtero.Scene.V3.ContainerNode) (this._playoffsTopContainer) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._playoffsTopRightView) ));
			// Replays cached state, so show calls made while the views were null, which returned
			// early, take effect now. For example, showPlayoffs(12, 3) made before the assets
			// loaded is applied here with seat 3.
			this.showPlayoffs(this._leagueId, this._playerSeatId);
			this.showTrophy(this._trophies);
		}


		/// <summary>
		/// Drops a queued createViews retry using a closure built with the same target, name and
		/// hash as the one passed to addOnce. It then removes each created view with
		/// ComponentRemoveMode.Dispose, checking the two top views one by one under a single
		/// container check.
		/// </summary>
		public virtual void Dispose()
		{
			this._resourceMonitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "createViews", 1618484690));
			if (( this._playoffsBottomContainer != default(global::Evtero.Scene.V3.ContainerNode) ) && ( this._playoffsBottomView != default(global::heat.views.ext.playoffs.objects.TrophyUserBottomView) )){
				((global::Evtero.Scene.V3.ContainerNode) (this._playoffsBottomContainer) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._playoffsBottomView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}

			if (this._playoffsTopContainer != default(global::Evtero.Scene.V3.ContainerNode)){
				if (this._playoffsTopLeftView != default(global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView)){
					((global::Evtero.Scene.V3.ContainerNode) (this._playoffsTopContainer) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._playoffsTopLeftView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
				}

				if (this._playoffsTopRightView != default(global::heat.views.ext.playoffs.objects.TrophyUserTopRightView)){
					((global::Evtero.Scene.V3.ContainerNode) (this._playoffsTopContainer) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._playoffsTopRightView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
				}

			}

		}


		/// <summary>
		/// Caches league and seat before the view check, so createViews can replay them. While any
		/// view is missing it returns false without asking the data provider, so false then does
		/// not mean the league has no playoffs.
		/// </summary>
		public virtual bool showPlayoffs(int leagueId, int seatId)
		{
			this._leagueId = leagueId;
			this._playerSeatId = seatId;
			if ((( this._playoffsBottomView == default(global::heat.views.ext.playoffs.objects.TrophyUserBottomView) ) || ( this._playoffsTopLeftView == default(global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView) )) || ( this._playoffsTopRightView == default(global::heat.views.ext.playoffs.objects.TrophyUserTopRightView) )){
				return false;
			}

			bool isPlayoffLeague = this._playoffsDataProvider.checkPlayoffLeagueId(leagueId);
			// Seats 3 and 4 count as the right half: seat 3 shows the top-right view and hides the
			// top-left one, while seat 1, 2 or any other value does the reverse.
			bool isRightHalfOfTable = ( seatId == 3 ) || ( seatId == 4 );
			((global::Evtero.Components.GameComponent) (this._playoffsBottomView) ).Visible = isPlayoffLeague;
			((global::Evtero.Components.GameComponent) (this._playoffsTopLeftView) ).Visible = ( isRightHalfOfTable == false );
			((global::Evtero.Components.GameComponent) (this._playoffsTopRightView) ).Visible = isRightHalfOfTable;
			// Trophy text is switched on both top views, the hidden one included.
			if (isPlayoffLeague){
				this._playoffsTopLeftView.trophy_TextOn();
				this._playoffsTopRightView.trophy_TextOn();
			}
			else {
				this._playoffsTopLeftView.trophy_TextOff();
				this._playoffsTopRightView.trophy_TextOff();
			}

			// With views present, the result is the data provider's answer for this league id.
			return isPlayoffLeague;
		}


		/// <summary>
		/// Resets only the cached league, keeping seat and trophy count. With views present it
		/// hides the bottom badge and turns trophy text off, but leaves the top views' visibility
		/// and trophy icons unchanged.
		/// </summary>
		public virtual void hidePlayoffs()
		{
			this._leagueId = 0;
			if ((( this._playoffsBottomView == default(global::heat.views.ext.playoffs.objects.TrophyUserBottomView) ) || ( this._playoffsTopLeftView == default(global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView) )) || ( this._playoffsTopRightView == default(global::heat.views.ext.playoffs.objects.TrophyUserTopRightView) )){
				return;
			}

			((global::Evtero.Components.GameComponent) (this._playoffsBottomView) ).Visible = false;
			this._playoffsTopLeftView.trophy_TextOff();
			this._playoffsTopRightView.trophy_TextOff();
		}


		/// <summary>
		/// Caches the count, then, if both top views exist, shows the trophy and hides the ring
		/// container for any count above 0. For 0 or a negative count it hides the trophy and shows
		/// the ring, so 2 gives trophy on and ring hidden, while 0 gives trophy off and ring shown.
		/// Unlike showPlayoffs, this needs only the top views, not the bottom one.
		/// </summary>
		public virtual void showTrophy(int trophies)
		{
			this._trophies = trophies;
			if (( this._playoffsTopLeftView == default(global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView) ) || ( this._playoffsTopRightView == default(global::heat.views.ext.playoffs.objects.TrophyUserTopRightView) )){
				return;
			}

			if (this._trophies > 0){
				this._playoffsTopLeftView.trophy_TrophyOn();
				this._playoffsTopRightView.trophy_TrophyOn();
				((global::Evtero.Components.GameComponent) (this._ringContainer) ).Visible = false;
			}
			else {
				this._playoffsTopLeftView.trophy_TrophyOff();
				this._playoffsTopRightView.trophy_TrophyOff();
				((global::Evtero.Components.GameComponent) (this._ringContainer) ).Visible = true;
			}

		}


		/// <summary>
		/// Same as showTrophy(0), which also overwrites the cached count, so a later createViews
		/// replay keeps the trophy off.
		/// </summary>
		public virtual void hideTrophy()
		{
			this.showTrophy(0);
		}


		/// <summary>
		/// Writes the three int fields from a double, truncating toward zero, so 4.7 stores seat 4.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1096367712:
				{
					this._playerSeatId = ((int) (value) );
					return value;
				}

				case 1519176365:
				{
					this._trophies = ((int) (value) );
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
		/// Untyped writer: int fields convert through Runtime.toInt, while references are cast
		/// directly to their declared types.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1096367712:
				{
					this._playerSeatId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				case 1519176365:
				{
					this._trophies = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				case 895258825:
				{
					this._leagueId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				case 1219217187:
				{
					this._playoffsTopRightView = ((global::heat.views.ext.playoffs.objects.TrophyUserTopRightView) (value) );
					return value;
				}

				case 1528415626:
				{
					this._playoffsTopLeftView = ((global::heat.views.ext.playoffs.objects.TrophyUserTopLeftView) (value) );
					return value;
				}

				case 42881863:
				{
					this._playoffsBottomView = ((global::heat.views.ext.playoffs.objects.TrophyUserBottomView) (value) );
					return value;
				}

				case 1683779506:
				{
					this._ringContainer = ((global::Evtero.Scene.V3.ContainerNode) (value) );
					return value;
				}

				case 1326035971:
				{
					this._playoffsTopContainer = ((global::Evtero.Scene.V3.ContainerNode) (value) );
					return value;
				}

				case 252174623:
				{
					this._playoffsBottomContainer = ((global::Evtero.Scene.V3.ContainerNode) (value) );
					return value;
				}

				case 785484951:
				{
					this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
					return value;
				}

				case 825294226:
				{
					this._playoffsDataProvider = ((global::lorvinor.leagueservice.IPlayoffsDataProvider) (value) );
					return value;
				}

				case 322936301:
				{
					this._resourceMonitor = ((global::lorvinor.leagues.playoffs.PlayoffsObjectsResourceMonitor) (value) );
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}


		/// <summary>
		/// Untyped reader: method hashes return bound closures and field hashes return stored
		/// values, with ints boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1716365650:
				{
					return new global::haxe.lang.Closure(this, "hideTrophy", 1716365650);
				}

				case 943499213:
				{
					return new global::haxe.lang.Closure(this, "showTrophy", 943499213);
				}

				case 267135226:
				{
					return new global::haxe.lang.Closure(this, "hidePlayoffs", 267135226);
				}

				case 2054421557:
				{
					return new global::haxe.lang.Closure(this, "showPlayoffs", 2054421557);
				}

				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}

				case 1618484690:
				{
					return new global::haxe.lang.Closure(this, "createViews", 1618484690);
				}

				case 419431089:
				{
					return new global::haxe.lang.Closure(this, "setupViews", 419431089);
				}

				case 1096367712:
				{
					return this._playerSeatId;
				}

				case 1519176365:
				{
					return this._trophies;
				}

				case 895258825:
				{
					return this._leagueId;
				}

				case 1219217187:
				{
					return this._playoffsTopRightView;
				}

				case 1528415626:
				{
					return this._playoffsTopLeftView;
				}

				case 42881863:
				{
					return this._playoffsBottomView;
				}

				case 1683779506:
				{
					return this._ringContainer;
				}

				case 1326035971:
				{
					return this._playoffsTopContainer;
				}

				case 252174623:
				{
					return this._playoffsBottomContainer;
				}

				case 785484951:
				{
					return this._uiFactory;
				}

				case 825294226:
				{
					return this._playoffsDataProvider;
				}

				case 322936301:
				{
					return this._resourceMonitor;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		/// <summary>
		/// Numeric reader for the three int fields, widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1096367712:
				{
					return ((double) (this._playerSeatId) );
				}

				case 1519176365:
				{
					return ((double) (this._trophies) );
				}

				case 895258825:
				{
					return ((double) (this._leagueId) );
				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}


		/// <summary>
		/// Dispatcher for dynamic calls: showPlayoffs is the only case that returns its result,
		/// boxed as bool, while the others break out and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1716365650:
				{
					this.hideTrophy();
					break;
				}

				case 943499213:
				{
					this.showTrophy(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}

				case 267135226:
				{
					this.hidePlayoffs();
					break;
				}

				case 2054421557:
				{
					return this.showPlayoffs(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}

				case 144550015:
				{
					this.Dispose();
					break;
				}

				// Runs when the closure that createViews queued on the loading-finished signal is
				// called by name.
				case 1618484690:
				{
					this.createViews();
					break;
				}

				case 419431089:
				{
					this.setupViews(((global::Evtero.Scene.V3.ContainerNode) (dynargs[0]) ), ((global::Evtero.Scene.V3.ContainerNode) (dynargs[1]) ), ((global::Evtero.Scene.V3.ContainerNode) (dynargs[2]) ));
					break;
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}

			return null;
		}


		/// <summary>
		/// Lists the twelve instance field names, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_playerSeatId");
			baseArr.push("_trophies");
			baseArr.push("_leagueId");
			baseArr.push("_playoffsTopRightView");
			baseArr.push("_playoffsTopLeftView");
			baseArr.push("_playoffsBottomView");
			baseArr.push("_ringContainer");
			baseArr.push("_playoffsTopContainer");
			baseArr.push("_playoffsBottomContainer");
			baseArr.push("_uiFactory");
			baseArr.push("_playoffsDataProvider");
			baseArr.push("_resourceMonitor");
			{
				base.__hx_getFields(baseArr);
			}

		}

	}
}
