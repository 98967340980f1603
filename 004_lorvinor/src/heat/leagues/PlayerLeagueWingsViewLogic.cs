/*
 * Places league wing decorations around a player's logo and switches them between a per-league
 * look and an empty state. setupWings stores the target nodes and the wing type, then createViews
 * builds the wing and wing-top views through the UI factory. createViews defers itself until the
 * league logo assets report ready. showWingsForLeague and hideWings send a state-machine event to
 * each available node, and they handle the wing pair only when both views exist. Dispose cancels
 * any pending deferred build and removes and disposes the created views, while the __hx_ overrides
 * expose fields and methods to the Haxe runtime by name hash.
 */
namespace heat.leagues
{
	using System;

	public class PlayerLeagueWingsViewLogic : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable
	{
		static PlayerLeagueWingsViewLogic()
		{
			// The event that setHiddenStateForView sends to hide the wings.
			global::heat.leagues.PlayerLeagueWingsViewLogic.EMPTY_VIEW_STATE = "empty";
		}


		public PlayerLeagueWingsViewLogic(global::haxe.lang.EmptyObject empty)
		{
		}


		public PlayerLeagueWingsViewLogic(global::heat.assets.LeagueLogosResourceMonitor resourceMonitor, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config) : base()
		{
			global::heat.leagues.PlayerLeagueWingsViewLogic.__hx_ctor_heat_leagues_PlayerLeagueWingsViewLogic(this, resourceMonitor, uiFactory, config);
		}


		/// <summary>
		/// Stores the resource monitor and UI factory; the node fields and views stay null until
		/// setupWings and createViews fill them.
		/// </summary>
		public static void __hx_ctor_heat_leagues_PlayerLeagueWingsViewLogic(global::heat.leagues.PlayerLeagueWingsViewLogic __hx_this, global::heat.assets.LeagueLogosResourceMonitor resourceMonitor, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueResourcesConfig config)
		{
			__hx_this._resourceMonitor = resourceMonitor;
			__hx_this._uiFactory = uiFactory;
		}


		public static string EMPTY_VIEW_STATE;

		public global::heat.assets.LeagueLogosResourceMonitor _resourceMonitor;

		public global::britevex.shared.UIFactory _uiFactory;

		/// <summary>
		/// Optional target node: showWingsForLeague and hideWings skip the ring and the banner name
		/// whenever they are null.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode _imageBorderRing;

		public global::Evtero.Scene.V3.ContainerNode _wingsContainer;

		public global::Evtero.Scene.V3.ContainerNode _wingsTopContainer;

		public global::Evtero.Scene.V3.ControlNode _leagueBannerName;

		/// <summary>
		/// Selects which view pair createViews builds: index 0 for the user divisions views, 1 for
		/// the opponent divisions views.
		/// </summary>
		public global::heat.leagues.LeagueWingsType _type;

		/// <summary>
		/// Null until createViews succeeds with ready assets; the show, hide and dispose paths test
		/// it before use.
		/// </summary>
		public global::sydenor.common.ui.UIControl _wingsView;

		public global::sydenor.common.ui.UIControl _wingsTopView;

		/// <summary>
		/// Must run before showWingsForLeague or hideWings can reach the wing views, because it
		/// records the containers that createViews attaches to.
		/// </summary>
		public virtual void setupWings(global::Evtero.Scene.V3.ControlNode imageBorderRing, global::Evtero.Scene.V3.ContainerNode wingsContainer, global::Evtero.Scene.V3.ContainerNode wingsTopContainer, global::Evtero.Scene.V3.ControlNode leagueBannerName, global::heat.leagues.LeagueWingsType type)
		{
			this._imageBorderRing = imageBorderRing;
			this._wingsContainer = wingsContainer;
			this._wingsTopContainer = wingsTopContainer;
			this._leagueBannerName = leagueBannerName;
			this._type = type;
			this.createViews();
		}


		public virtual void createViews()
		{
			// While assets are still loading, the method queues itself once on the
			// loading-finished signal and returns, so the views are built later. Show or hide
			// calls made before then reach only the ring and banner.
			if (!this._resourceMonitor.get_assetsReady())
			{
				this._resourceMonitor.onAssetsLoadingFinished.addOnce(new global::haxe.lang.Closure(this, "createViews", 1618484690));
				return;
			}

			global::heat.leagues.LeagueWingsType wingsType = this._type;
			// The enum index chooses the view pair: 0 builds the user divisions views, 1 the
			// opponent divisions views.
			switch (((int) (wingsType.index) ))
			{
				case 0:
				{
					this._wingsView = this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.LogoLeagueUserDivisionsView>(typeof(global::heat.views.ext.leagueLogosDivisions.LogoLeagueUserDivisionsView));
					this._wingsTopView = this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.LogoLeagueUserDivisionsTopView>(typeof(global::heat.views.ext.leagueLogosDivisions.LogoLeagueUserDivisionsTopView));
					break;
				}

				case 1:
				{
					this._wingsView = this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.LogoLeagueOpponentsDivisionsView>(typeof(global::heat.views.ext.leagueLogosDivisions.LogoLeagueOpponentsDivisionsView));
					this._wingsTopView = this._uiFactory.createAndInitialize<global::heat.views.ext.leagueLogosDivisions.LogoLeagueOpponentsDivisionsTopView>(typeof(global::heat.views.ext.leagueLogosDivisions.LogoLeagueOpponentsDivisionsTopView));
					break;
				}

			}

			((global::Evtero.Scene.V3.ContainerNode) (this._wingsContainer) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._wingsView) ));
			((global::Evtero.Scene.V3.ContainerNode) (this._wingsTopContainer) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._wingsTopView) ));
		}


		/// <summary>
		/// First drops the queued createViews retry, passing a closure built with the same target,
		/// name and hash as the one given to addOnce. It then detaches each view with
		/// ComponentRemoveMode.Dispose. Each removal checks both its container and its view, since
		/// either stays null if setupWings never ran or the assets never became ready.
		/// </summary>
		public virtual void Dispose()
		{
			this._resourceMonitor.onAssetsLoadingFinished.@remove(new global::haxe.lang.Closure(this, "createViews", 1618484690));
			if (( this._wingsContainer != default(global::Evtero.Scene.V3.ContainerNode) ) && ( this._wingsView != default(global::sydenor.common.ui.UIControl) )){
				((global::Evtero.Scene.V3.ContainerNode) (this._wingsContainer) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._wingsView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}

			if (( this._wingsTopContainer != default(global::Evtero.Scene.V3.ContainerNode) ) && ( this._wingsTopView != default(global::sydenor.common.ui.UIControl) )){
				((global::Evtero.Scene.V3.ContainerNode) (this._wingsTopContainer) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._wingsTopView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}

		}


		/// <summary>
		/// Switches every available node to the logo state for the given league; the event
		/// parameter is "logo" followed by the id, so league 7 sends "logo7". The two wing views
		/// are updated together only when both exist, while the ring and banner are each checked on
		/// their own.
		/// </summary>
		public virtual void showWingsForLeague(int leagueId)
		{
			if (( this._wingsView != default(global::sydenor.common.ui.UIControl) ) && ( this._wingsTopView != default(global::sydenor.common.ui.UIControl) )){
				this.setLogoStateForView(this._wingsView, leagueId);
				this.setLogoStateForView(this._wingsTopView, leagueId);
			}

			if (this._imageBorderRing != default(global::Evtero.Scene.V3.ControlNode)){
				this.setLogoStateForView(this._imageBorderRing, leagueId);
			}

			if (this._leagueBannerName != default(global::Evtero.Scene.V3.ControlNode)){
				this.setLogoStateForView(this._leagueBannerName, leagueId);
			}

		}


		/// <summary>
		/// Mirror of showWingsForLeague that sends the empty state to the same nodes under the same
		/// null checks.
		/// </summary>
		public virtual void hideWings()
		{
			if (( this._wingsView != default(global::sydenor.common.ui.UIControl) ) && ( this._wingsTopView != default(global::sydenor.common.ui.UIControl) )){
				this.setHiddenStateForView(this._wingsView);
				this.setHiddenStateForView(this._wingsTopView);
			}

			if (this._imageBorderRing != default(global::Evtero.Scene.V3.ControlNode)){
				this.setHiddenStateForView(this._imageBorderRing);
			}

			if (this._leagueBannerName != default(global::Evtero.Scene.V3.ControlNode)){
				this.setHiddenStateForView(this._leagueBannerName);
			}

		}


		/// <summary>
		/// Targets the descendant with id "league" when FindById returns one, otherwise the view
		/// itself, and sends it a string ParamEvent through its state machine.
		/// </summary>
		public virtual void setLogoStateForView(global::Evtero.Scene.V3.ControlNode view, int leagueId)
		{
			string stateLogoId = "league";
			global::Evtero.Scene.V3.ControlNode viewForWings = ((global::Evtero.Scene.V3.AbstractNode) (view) ).FindById<global::Evtero.Scene.V3.ControlNode>(stateLogoId);
			if (viewForWings == default(global::Evtero.Scene.V3.ControlNode)){
				viewForWings = view;
			}

			((global::Evtero.Fsm.BaseState) (viewForWings.StateMachine) ).SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>((global::haxe.lang.Runtime.concat("logo", global::haxe.lang.Runtime.toString(((object) (leagueId) )))))) ));
		}


		/// <summary>
		/// Same lookup as setLogoStateForView, but the event carries EMPTY_VIEW_STATE instead of a
		/// logo name.
		/// </summary>
		public virtual void setHiddenStateForView(global::Evtero.Scene.V3.ControlNode view)
		{
			string stateLogoId = "league";
			global::Evtero.Scene.V3.ControlNode viewForWings = ((global::Evtero.Scene.V3.AbstractNode) (view) ).FindById<global::Evtero.Scene.V3.ControlNode>(stateLogoId);
			if (viewForWings == default(global::Evtero.Scene.V3.ControlNode)){
				viewForWings = view;
			}

			((global::Evtero.Fsm.BaseState) (viewForWings.StateMachine) ).SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>(global::heat.leagues.PlayerLeagueWingsViewLogic.EMPTY_VIEW_STATE)) ));
		}


		/// <summary>
		/// Runtime field writer: casts the untyped value straight to each field's type by name
		/// hash, and passes unknown hashes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 991946257:
				{
					this._wingsTopView = ((global::sydenor.common.ui.UIControl) (value) );
					return value;
				}

				case 1556307854:
				{
					this._wingsView = ((global::sydenor.common.ui.UIControl) (value) );
					return value;
				}

				case 1707673:
				{
					this._type = ((global::heat.leagues.LeagueWingsType) (value) );
					return value;
				}

				case 1284686149:
				{
					this._leagueBannerName = ((global::Evtero.Scene.V3.ControlNode) (value) );
					return value;
				}

				case 127660565:
				{
					this._wingsTopContainer = ((global::Evtero.Scene.V3.ContainerNode) (value) );
					return value;
				}

				case 1079899000:
				{
					this._wingsContainer = ((global::Evtero.Scene.V3.ContainerNode) (value) );
					return value;
				}

				case 545981560:
				{
					this._imageBorderRing = ((global::Evtero.Scene.V3.ControlNode) (value) );
					return value;
				}

				case 785484951:
				{
					this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
					return value;
				}

				case 322936301:
				{
					this._resourceMonitor = ((global::heat.assets.LeagueLogosResourceMonitor) (value) );
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}


		/// <summary>
		/// Runtime field reader: method hashes yield bound closures for dynamic calls, while field
		/// hashes return the stored reference.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2140993225:
				{
					return new global::haxe.lang.Closure(this, "setHiddenStateForView", 2140993225);
				}

				case 991178:
				{
					return new global::haxe.lang.Closure(this, "setLogoStateForView", 991178);
				}

				case 633928998:
				{
					return new global::haxe.lang.Closure(this, "hideWings", 633928998);
				}

				case 525137677:
				{
					return new global::haxe.lang.Closure(this, "showWingsForLeague", 525137677);
				}

				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}

				case 1618484690:
				{
					return new global::haxe.lang.Closure(this, "createViews", 1618484690);
				}

				case 745364875:
				{
					return new global::haxe.lang.Closure(this, "setupWings", 745364875);
				}

				case 991946257:
				{
					return this._wingsTopView;
				}

				case 1556307854:
				{
					return this._wingsView;
				}

				case 1707673:
				{
					return ((global::heat.leagues.LeagueWingsType) (this._type) );
				}

				case 1284686149:
				{
					return this._leagueBannerName;
				}

				case 127660565:
				{
					return this._wingsTopContainer;
				}

				case 1079899000:
				{
					return this._wingsContainer;
				}

				case 545981560:
				{
					return this._imageBorderRing;
				}

				case 785484951:
				{
					return this._uiFactory;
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
		/// Dynamic call dispatcher: arguments come from dynargs by position, through casts or
		/// toInt. Every handled method returns null here, since none of them returns a value.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 2140993225:
				{
					this.setHiddenStateForView(((global::Evtero.Scene.V3.ControlNode) (dynargs[0]) ));
					break;
				}

				case 991178:
				{
					this.setLogoStateForView(((global::Evtero.Scene.V3.ControlNode) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}

				case 633928998:
				{
					this.hideWings();
					break;
				}

				case 525137677:
				{
					this.showWingsForLeague(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}

				case 144550015:
				{
					this.Dispose();
					break;
				}

				// Reached when the closure queued by createViews is invoked by name, such as after
				// the league logo assets finish loading.
				case 1618484690:
				{
					this.createViews();
					break;
				}

				case 745364875:
				{
					// Five positional arguments in setupWings order: ring, wings container, top
					// container, banner name, wings type.
					this.setupWings(((global::Evtero.Scene.V3.ControlNode) (dynargs[0]) ), ((global::Evtero.Scene.V3.ContainerNode) (dynargs[1]) ), ((global::Evtero.Scene.V3.ContainerNode) (dynargs[2]) ), ((global::Evtero.Scene.V3.ControlNode) (dynargs[3]) ), ((global::heat.leagues.LeagueWingsType) (dynargs[4]) ));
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
		/// Lists the nine instance field names before the base class's; the static EMPTY_VIEW_STATE
		/// is not included.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_wingsTopView");
			baseArr.push("_wingsView");
			baseArr.push("_type");
			baseArr.push("_leagueBannerName");
			baseArr.push("_wingsTopContainer");
			baseArr.push("_wingsContainer");
			baseArr.push("_imageBorderRing");
			baseArr.push("_uiFactory");
			baseArr.push("_resourceMonitor");
			{
				base.__hx_getFields(baseArr);
			}

		}

	}
}
