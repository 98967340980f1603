/*
 * Binds the nodes of a lobby league scene to typed fields. It also exposes one method per named
 * event, so callers can drive the panel, its content area, the two glows, the rays and the league
 * icon button. The constructor only hands the root node and content manager to the base control,
 * and the fields stay null until initializeComponents looks them up by id. The lookups go down the
 * tree: panelLeague is found from the root, contentLeague and btnLeagueIcon inside panelLeague,
 * and every other node inside contentLeague. Each event method wraps a fixed string in a
 * ParamEvent and sends it to one node's state machine, so initializeComponents must run before any
 * of them.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;

using heat.views.lobby.games.league;

namespace heat.views.lobby.games.league {
	/// <summary>
	/// Generated class for file: Lobby/Games/League/LeagueFtue.object
	/// </summary>
	public class LeagueFtueView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Built once in the static constructor. It holds a dynamic object that wraps another
		/// dynamic object, and the inner one holds an array with this view's scene object path. The
		/// integer keys are used as given.
		/// </summary>
		public static object __meta__;
		public ControlNode panelLeague;
		public ControlNode contentLeague;
		public ButtonNode btnLeagueIcon;
		public RenderStatesNode userDown;
		public RenderStatesNode userUp;
		public RenderStatesNode userAbove;
		public ContainerNode userBelow;
		public ContainerNode userCenter;
		public ControlNode big_glow;
		public ControlNode user_glow;
		public ControlNode rays;
		
		/// <summary>
		/// Runs once before the type is first used. The inner object gets the path array, and the
		/// outer object gets the inner one. Both receive empty integer and double arrays, so each
		/// carries only its single object-valued entry.
		/// </summary>
		static LeagueFtueView() {
			object fileMeta = new haxe.lang.DynamicObject(new int[] { 68505250 }, new object[] { new Array<object>(new object[] { "Lobby/Games/League/LeagueFtue.object" }) }, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new object[] { fileMeta }, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Performs no lookups, so every node field is still null when construction ends.
		/// </summary>
		public LeagueFtueView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {}
		
		/// <summary>
		/// Each lookup matches a node id string, starting either at the root or at a parent field
		/// assigned earlier in this method. A child lookup calls FindById on its parent field, so
		/// that parent must be set first; if the parent is null, the child lookup throws.
		/// base.initializeComponents is called last, after every field here has been assigned.
		/// </summary>
		public override void initializeComponents() {
			var panelLeague_name = "panelLeague";
			this.panelLeague = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(panelLeague_name);
			var contentLeague_name = "contentLeague";
			// The search starts at panelLeague, not at the root, so this line depends on the
			// panelLeague lookup above.
			this.contentLeague = (( Evtero.Scene.V3.AbstractNode)(panelLeague)).FindById<Evtero.Scene.V3.ControlNode>(contentLeague_name);
			var btnLeagueIcon_name = "btnLeagueIcon";
			this.btnLeagueIcon = (( Evtero.Scene.V3.AbstractNode)(panelLeague)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnLeagueIcon_name);
			var userDown_name = "userDown";
			// This lookup and the seven after it all start at contentLeague. All eight depend on
			// the contentLeague assignment above.
			this.userDown = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.RenderStatesNode>(userDown_name);
			var userUp_name = "userUp";
			this.userUp = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.RenderStatesNode>(userUp_name);
			var userAbove_name = "userAbove";
			this.userAbove = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.RenderStatesNode>(userAbove_name);
			var userBelow_name = "userBelow";
			this.userBelow = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.ContainerNode>(userBelow_name);
			var userCenter_name = "userCenter";
			this.userCenter = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.ContainerNode>(userCenter_name);
			var big_glow_name = "big_glow";
			this.big_glow = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.ControlNode>(big_glow_name);
			var user_glow_name = "user_glow";
			this.user_glow = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.ControlNode>(user_glow_name);
			var rays_name = "rays";
			this.rays = (( Evtero.Scene.V3.AbstractNode)(contentLeague)).FindById<Evtero.Scene.V3.ControlNode>(rays_name);
			base.initializeComponents();
		}
		
		#region panelLeague_events 
		
		
		/// <summary>
		/// Sends "empty" to panelLeague only. contentLeague_Empty sends the same string to a
		/// separate state machine, so calling one does not affect the other node.
		/// </summary>
		public virtual void panelLeague_Empty() {
			this.panelLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		/// <summary>
		/// The methods in this region differ only in the string they send. The state machine
		/// receives the string, such as "league_fixed_game_show" here, not the method name.
		/// </summary>
		public virtual void panelLeague_LeagueFixedGameShow() {
			this.panelLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("league_fixed_game_show"));
		}
		
		public virtual void panelLeague_LeagueSeedGameShow() {
			this.panelLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("league_seed_game_show"));
		}
		
		public virtual void panelLeague_LeagueSeedGameHide() {
			this.panelLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("league_seed_game_hide"));
		}
		
		#endregion
		#region contentLeague_events 
		
		
		/// <summary>
		/// The methods in this region send position, jump, rocket and show or hide events to
		/// contentLeague's state machine. None of them changes any field of this class.
		/// </summary>
		public virtual void contentLeague_DefaultState() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default_state"));
		}
		
		public virtual void contentLeague_CenterToUp() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("center_to_up"));
		}
		
		public virtual void contentLeague_ToFirst() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("to_first"));
		}
		
		public virtual void contentLeague_FirstToCenter() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("first_to_center"));
		}
		
		public virtual void contentLeague_CenterToDown() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("center_to_down"));
		}
		
		public virtual void contentLeague_ToLast() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("to_last"));
		}
		
		public virtual void contentLeague_LastToUp() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("last_to_up"));
		}
		
		public virtual void contentLeague_ShowFixedGame() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_fixed_game"));
		}
		
		public virtual void contentLeague_HideFixedGame() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_fixed_game"));
		}
		
		public virtual void contentLeague_ShowSeedGame() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_seed_game"));
		}
		
		public virtual void contentLeague_MoveToUp() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("move_to_up"));
		}
		
		/// <summary>
		/// "move_to_up_finish" is a separate string from "move_to_up", and neither method sends the
		/// other's event.
		/// </summary>
		public virtual void contentLeague_MoveToUpFinish() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("move_to_up_finish"));
		}
		
		public virtual void contentLeague_ShowPresenter() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_presenter"));
		}
		
		/// <summary>
		/// "show_presenter_ev" and "show_presenter" are separate strings sent to the same machine.
		/// </summary>
		public virtual void contentLeague_ShowPresenterEv() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_presenter_ev"));
		}
		
		public virtual void contentLeague_HideSeedGame() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_seed_game"));
		}
		
		/// <summary>
		/// The four jump methods cover every pairing of start center or last with end center or
		/// first. For example, JumpLastToFirst sends "jump_last_to_first".
		/// </summary>
		public virtual void contentLeague_JumpCenterToCenter() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("jump_center_to_center"));
		}
		
		public virtual void contentLeague_JumpLastToCenter() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("jump_last_to_center"));
		}
		
		public virtual void contentLeague_JumpCenterToFirst() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("jump_center_to_first"));
		}
		
		public virtual void contentLeague_JumpLastToFirst() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("jump_last_to_first"));
		}
		
		/// <summary>
		/// The four rocket methods use the same center/last to center/first pairings as the jump
		/// methods, with the "rocket_" prefix.
		/// </summary>
		public virtual void contentLeague_RocketCenterToCenter() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rocket_center_to_center"));
		}
		
		public virtual void contentLeague_RocketLastToCenter() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rocket_last_to_center"));
		}
		
		public virtual void contentLeague_RocketCenterToFirst() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rocket_center_to_first"));
		}
		
		public virtual void contentLeague_RocketLastToFirst() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rocket_last_to_first"));
		}
		
		public virtual void contentLeague_Empty() {
			this.contentLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		#endregion
		#region big_glow_events 
		
		
		/// <summary>
		/// big_glow and user_glow accept the same four glow strings. Each method targets only its
		/// own node, so setting both glows needs two calls.
		/// </summary>
		public virtual void big_glow_GlowPromoted() {
			this.big_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_promoted"));
		}
		
		public virtual void big_glow_GlowStaying() {
			this.big_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_staying"));
		}
		
		public virtual void big_glow_GlowDemoted() {
			this.big_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_demoted"));
		}
		
		public virtual void big_glow_GlowPlayoffs() {
			this.big_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_playoffs"));
		}
		
		#endregion
		#region user_glow_events 
		
		
		/// <summary>
		/// Sends the same "glow_promoted" string as big_glow_GlowPromoted, but only to user_glow's
		/// state machine.
		/// </summary>
		public virtual void user_glow_GlowPromoted() {
			this.user_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_promoted"));
		}
		
		public virtual void user_glow_GlowStaying() {
			this.user_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_staying"));
		}
		
		public virtual void user_glow_GlowDemoted() {
			this.user_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_demoted"));
		}
		
		public virtual void user_glow_GlowPlayoffs() {
			this.user_glow.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("glow_playoffs"));
		}
		
		#endregion
		#region rays_events 
		
		
		/// <summary>
		/// rays accepts two events, one for promotion and one for playoffs, sent as
		/// "rays_promotion" and "rays_playoffs".
		/// </summary>
		public virtual void rays_RaysPromotion() {
			this.rays.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rays_promotion"));
		}
		
		public virtual void rays_RaysPlayoffs() {
			this.rays.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("rays_playoffs"));
		}
		
		#endregion
		#region btnLeagueIcon_events 
		
		
		/// <summary>
		/// Sends "up" to btnLeagueIcon, which was found inside panelLeague. Calling this before
		/// initializeComponents throws, because the field is still null.
		/// </summary>
		public virtual void btnLeagueIcon_Up() {
			this.btnLeagueIcon.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
	}
} // namespace heat.views.lobby.games.league
