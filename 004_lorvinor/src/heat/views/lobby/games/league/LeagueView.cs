/*
 * Finds named nodes in a scene tree, stores them in typed fields, and exposes one method for each
 * named event that a node's state machine can receive. The host constructs the view, and
 * initializeComponents then resolves every field by id. It starts from the root scene object and
 * walks down through panelLeague, contentLeague and profileContAnim. After that, callers drive the
 * layout by calling the trigger methods. Each trigger sends a single string event to one node's
 * StateMachine, so initializeComponents must have run first. Otherwise the field the trigger reads
 * is still null.
 */
using System;
using haxe.lang;
using hxautofac;
using sydenor.common.ui;
using Evtero.Scene.V3;
using Evtero.Events;

namespace heat.views.lobby.games.league
{
	/// <summary>
	/// The class holds only node references, wiring and event triggers, with no logic of its own.
	/// Deciding which event to send, and when, rests with whoever calls these methods.
	/// </summary>
	public class LeagueView : UIControl, IInjectable
	{
		
		/// <summary>
		/// The constructor hands both arguments to UIControl and does no lookups, so every node
		/// field below stays null until initializeComponents assigns it.
		/// </summary>
		public LeagueView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		/// <summary>
		/// __meta__ is static, so all instances share it. It is set once, by the static
		/// constructor, to a nested DynamicObject whose innermost value is the scene path string.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// panelLeague is the only node looked up directly on the root scene object. Seven of the
		/// other fields are then found beneath it, so it must be assigned before them.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode panelLeague;
		public global::Evtero.Scene.V3.ControlNode bgLeagueLogo;
		public global::Evtero.Scene.V3.ControlNode bgTimer;
		/// <summary>
		/// timer is the one BitmapTextNode here. It is found under panelLeague, and no method in
		/// this class sends it an event.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode timer;
		/// <summary>
		/// logoLeague and jumpNowCont are bound under panelLeague but get no trigger methods in
		/// this class.
		/// </summary>
		public global::Evtero.Scene.V3.RenderStatesNode logoLeague;
		/// <summary>
		/// contentLeague is both a lookup parent and an event target. Eight fields are resolved
		/// beneath it, and it receives the largest set of events, 23 trigger methods.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode contentLeague;
		public global::Evtero.Scene.V3.ContainerNode jumpNowCont;
		/// <summary>
		/// profileContAnim is the parent that profileCont is looked up under. It also has its own
		/// two events, profile_empty and profile_start.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode profileContAnim;
		/// <summary>
		/// The five user RenderStatesNode fields are all resolved under contentLeague rather than
		/// panelLeague. No method here sends events to them.
		/// </summary>
		public global::Evtero.Scene.V3.RenderStatesNode userDown;
		public global::Evtero.Scene.V3.RenderStatesNode userUp;
		public global::Evtero.Scene.V3.RenderStatesNode userAbove;
		public global::Evtero.Scene.V3.RenderStatesNode userBelow;
		public global::Evtero.Scene.V3.RenderStatesNode userCenter;
		/// <summary>
		/// big_glow and user_glow each accept the same four event names. Because each has its own
		/// state machine, the two must be triggered separately to stay in step.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode big_glow;
		public global::Evtero.Scene.V3.ControlNode user_glow;
		public global::Evtero.Scene.V3.ControlNode rays;
		public global::Evtero.Scene.V3.ContainerNode profileCont;
		/// <summary>
		/// The runtime runs the static constructor once, before the type is first used, so __meta__
		/// is filled before any instance or caller can read it.
		/// </summary>
		static LeagueView()
		{
			// The inner object has one object-valued entry under the integer key 68505250. Its
			// value is an Array holding the single string "Lobby/Games/League/League.object", and
			// its int and double sections are empty.
			global::haxe.lang.DynamicObject __temp_meta1113 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Games/League/League.object"})}, new int[]{}, new double[]{});
			// The outer object wraps the inner one as its only object-valued entry, under the
			// integer key 5541879, and the result is stored in the shared __meta__ field.
			global::heat.views.lobby.games.league.LeagueView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta1113}, new int[]{}, new double[]{});
		}
		
		
		#line default
		/// <summary>
		/// Lookups run parent before child because each later FindById is called on a field
		/// assigned earlier. panelLeague comes first, then its seven children. contentLeague's
		/// eight children follow, and profileContAnim's one child comes last. Moving a child lookup
		/// above its parent's assignment would call FindById on a null field.
		/// </summary>
		public override void initializeComponents()
		{
			#line 25 "/heat/views/lobby/games/league/LeagueView.hx"
			// This is the one lookup made on _sceneObject itself; every later lookup goes through
			// a field set in this method.
			global::Evtero.Scene.V3.ControlNode __temp_panelLeague1104 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("panelLeague");
			#line 25 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague = __temp_panelLeague1104;
			#line 26 "/heat/views/lobby/games/league/LeagueView.hx"
			// This relies on panelLeague having been assigned just above. The same holds for the
			// other six panelLeague lookups that follow.
			global::Evtero.Scene.V3.ControlNode __temp_bgLeagueLogo1105 = this.panelLeague.FindById<global::Evtero.Scene.V3.ControlNode>("bgLeagueLogo");
			#line 26 "/heat/views/lobby/games/league/LeagueView.hx"
			this.bgLeagueLogo = __temp_bgLeagueLogo1105;
			#line 27 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ControlNode __temp_bgTimer1106 = this.panelLeague.FindById<global::Evtero.Scene.V3.ControlNode>("bgTimer");
			#line 27 "/heat/views/lobby/games/league/LeagueView.hx"
			this.bgTimer = __temp_bgTimer1106;
			#line 28 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.BitmapTextNode __temp_timer1107 = this.panelLeague.FindById<global::Evtero.Scene.V3.BitmapTextNode>("timer");
			#line 28 "/heat/views/lobby/games/league/LeagueView.hx"
			this.timer = __temp_timer1107;
			#line 29 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.RenderStatesNode __temp_logoLeague1108 = this.panelLeague.FindById<global::Evtero.Scene.V3.RenderStatesNode>("logoLeague");
			#line 29 "/heat/views/lobby/games/league/LeagueView.hx"
			this.logoLeague = __temp_logoLeague1108;
			#line 30 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ControlNode __temp_contentLeague1109 = this.panelLeague.FindById<global::Evtero.Scene.V3.ControlNode>("contentLeague");
			#line 30 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague = __temp_contentLeague1109;
			#line 31 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ContainerNode __temp_jumpNowCont1110 = this.panelLeague.FindById<global::Evtero.Scene.V3.ContainerNode>("jumpNowCont");
			#line 31 "/heat/views/lobby/games/league/LeagueView.hx"
			this.jumpNowCont = __temp_jumpNowCont1110;
			#line 32 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ControlNode __temp_profileContAnim1111 = this.panelLeague.FindById<global::Evtero.Scene.V3.ControlNode>("profileContAnim");
			#line 32 "/heat/views/lobby/games/league/LeagueView.hx"
			this.profileContAnim = __temp_profileContAnim1111;
			#line 33 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.RenderStatesNode __temp_userDown1112 = this.contentLeague.FindById<global::Evtero.Scene.V3.RenderStatesNode>("userDown");
			#line 33 "/heat/views/lobby/games/league/LeagueView.hx"
			this.userDown = __temp_userDown1112;
			#line 34 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.RenderStatesNode __temp_userUp1113 = this.contentLeague.FindById<global::Evtero.Scene.V3.RenderStatesNode>("userUp");
			#line 34 "/heat/views/lobby/games/league/LeagueView.hx"
			this.userUp = __temp_userUp1113;
			#line 35 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.RenderStatesNode __temp_userAbove1114 = this.contentLeague.FindById<global::Evtero.Scene.V3.RenderStatesNode>("userAbove");
			#line 35 "/heat/views/lobby/games/league/LeagueView.hx"
			this.userAbove = __temp_userAbove1114;
			#line 36 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.RenderStatesNode __temp_userBelow1115 = this.contentLeague.FindById<global::Evtero.Scene.V3.RenderStatesNode>("userBelow");
			#line 36 "/heat/views/lobby/games/league/LeagueView.hx"
			this.userBelow = __temp_userBelow1115;
			#line 37 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.RenderStatesNode __temp_userCenter1116 = this.contentLeague.FindById<global::Evtero.Scene.V3.RenderStatesNode>("userCenter");
			#line 37 "/heat/views/lobby/games/league/LeagueView.hx"
			this.userCenter = __temp_userCenter1116;
			#line 38 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ControlNode __temp_big_glow1117 = this.contentLeague.FindById<global::Evtero.Scene.V3.ControlNode>("big_glow");
			#line 38 "/heat/views/lobby/games/league/LeagueView.hx"
			this.big_glow = __temp_big_glow1117;
			#line 39 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ControlNode __temp_user_glow1118 = this.contentLeague.FindById<global::Evtero.Scene.V3.ControlNode>("user_glow");
			#line 39 "/heat/views/lobby/games/league/LeagueView.hx"
			this.user_glow = __temp_user_glow1118;
			#line 40 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ControlNode __temp_rays1119 = this.contentLeague.FindById<global::Evtero.Scene.V3.ControlNode>("rays");
			#line 40 "/heat/views/lobby/games/league/LeagueView.hx"
			this.rays = __temp_rays1119;
			#line 41 "/heat/views/lobby/games/league/LeagueView.hx"
			global::Evtero.Scene.V3.ContainerNode __temp_profileCont1120 = this.profileContAnim.FindById<global::Evtero.Scene.V3.ContainerNode>("profileCont");
			#line 41 "/heat/views/lobby/games/league/LeagueView.hx"
			this.profileCont = __temp_profileCont1120;
			#line 42 "/heat/views/lobby/games/league/LeagueView.hx"
			// The base method is called only after all sixteen fields are assigned, so any
			// base-class work it does can already see the resolved nodes.
			base.initializeComponents();
		}
		
		
		#line 44 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// Each trigger method creates a new ParamEvent&lt;string&gt; carrying a fixed name and
		/// passes it to the target node's StateMachine.SendEvent. The methods are virtual, so a
		/// subclass can override one to change or add to what is sent. panelLeague has seven such
		/// triggers, from empty through league_ended_hide.
		/// </summary>
		public virtual void panelLeague_Empty()
		{
			#line 44 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		#line 45 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The event name is the method suffix written in lower snake case. For example,
		/// panelLeague_LeagueShow sends "league_show", and panelLeague_LeagueEndedHide sends
		/// "league_ended_hide".
		/// </summary>
		public virtual void panelLeague_LeagueShow()
		{
			#line 45 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("league_show"));
		}
		
		
		#line 46 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void panelLeague_LeagueStatic()
		{
			#line 46 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("league_static"));
		}
		
		
		#line 47 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void panelLeague_LeagueJumpNow()
		{
			#line 47 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("league_jump_now"));
		}
		
		
		#line 48 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void panelLeague_LeagueHide()
		{
			#line 48 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("league_hide"));
		}
		
		
		#line 49 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void panelLeague_LeagueEndedShow()
		{
			#line 49 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("league_ended_show"));
		}
		
		
		#line 50 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void panelLeague_LeagueEndedHide()
		{
			#line 50 "/heat/views/lobby/games/league/LeagueView.hx"
			this.panelLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("league_ended_hide"));
		}
		
		
		#line 53 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// bgLeagueLogo and bgTimer both take the same two names, "default" and "playoffs", but on
		/// separate state machines. Calling bgLeagueLogo_Playoffs leaves bgTimer unchanged until
		/// bgTimer_Playoffs is also called.
		/// </summary>
		public virtual void bgLeagueLogo_Default()
		{
			#line 53 "/heat/views/lobby/games/league/LeagueView.hx"
			this.bgLeagueLogo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default"));
		}
		
		
		#line 54 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void bgLeagueLogo_Playoffs()
		{
			#line 54 "/heat/views/lobby/games/league/LeagueView.hx"
			this.bgLeagueLogo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("playoffs"));
		}
		
		
		#line 56 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The timer background's pair mirrors the logo background's pair above, and the same
		/// independence applies.
		/// </summary>
		public virtual void bgTimer_Default()
		{
			#line 56 "/heat/views/lobby/games/league/LeagueView.hx"
			this.bgTimer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default"));
		}
		
		
		#line 57 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void bgTimer_Playoffs()
		{
			#line 57 "/heat/views/lobby/games/league/LeagueView.hx"
			this.bgTimer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("playoffs"));
		}
		
		
		#line 59 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The first nine contentLeague triggers cover showing and hiding the calculating state,
		/// returning to default_state, and plain moves between center, up, down, first and last
		/// positions.
		/// </summary>
		public virtual void contentLeague_CalculatingHide()
		{
			#line 59 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("calculating_hide"));
		}
		
		
		#line 60 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_CalculatingShow()
		{
			#line 60 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("calculating_show"));
		}
		
		
		#line 61 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_DefaultState()
		{
			#line 61 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default_state"));
		}
		
		
		#line 62 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// Names like center_to_up and last_to_up name a from-position and a to-position in the
		/// event string itself. The method suffix gives the exact string: contentLeague_CenterToUp
		/// sends "center_to_up".
		/// </summary>
		public virtual void contentLeague_CenterToUp()
		{
			#line 62 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("center_to_up"));
		}
		
		
		#line 63 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_ToFirst()
		{
			#line 63 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("to_first"));
		}
		
		
		#line 64 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_FirstToCenter()
		{
			#line 64 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("first_to_center"));
		}
		
		
		#line 65 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_CenterToDown()
		{
			#line 65 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("center_to_down"));
		}
		
		
		#line 66 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_ToLast()
		{
			#line 66 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("to_last"));
		}
		
		
		#line 67 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_LastToUp()
		{
			#line 67 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("last_to_up"));
		}
		
		
		#line 68 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The jump and rocket families each have exactly four triggers over the same pairs: center
		/// or last as the start, and center or first as the end. Only the prefix differs, so
		/// contentLeague_RocketLastToFirst sends "rocket_last_to_first" where the jump version
		/// sends "jump_last_to_first".
		/// </summary>
		public virtual void contentLeague_JumpCenterToCenter()
		{
			#line 68 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_center_to_center"));
		}
		
		
		#line 69 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpLastToCenter()
		{
			#line 69 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_last_to_center"));
		}
		
		
		#line 70 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpCenterToFirst()
		{
			#line 70 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_center_to_first"));
		}
		
		
		#line 71 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpLastToFirst()
		{
			#line 71 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_last_to_first"));
		}
		
		
		#line 72 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The rocket triggers target the same contentLeague state machine as the jump ones.
		/// Sending one kind does not also send the other.
		/// </summary>
		public virtual void contentLeague_RocketCenterToCenter()
		{
			#line 72 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("rocket_center_to_center"));
		}
		
		
		#line 73 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_RocketLastToCenter()
		{
			#line 73 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("rocket_last_to_center"));
		}
		
		
		#line 74 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_RocketCenterToFirst()
		{
			#line 74 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("rocket_center_to_first"));
		}
		
		
		#line 75 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_RocketLastToFirst()
		{
			#line 75 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("rocket_last_to_first"));
		}
		
		
		#line 76 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The jump_now family has six triggers. Its starts are center or first, and its ends are
		/// center, down or calculating. Unlike the jump and rocket families, it includes endings at
		/// down and at calculating.
		/// </summary>
		public virtual void contentLeague_JumpNowCenterToCenter()
		{
			#line 76 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_now_center_to_center"));
		}
		
		
		#line 77 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpNowFirstToCenter()
		{
			#line 77 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_now_first_to_center"));
		}
		
		
		#line 78 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpNowFirstToDown()
		{
			#line 78 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_now_first_to_down"));
		}
		
		
		#line 79 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpNowCenterToDown()
		{
			#line 79 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_now_center_to_down"));
		}
		
		
		#line 80 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// Two of the jump_now triggers end at calculating, one from first and one from center,
		/// sending "jump_now_first_to_calculating" and "jump_now_center_to_calculating"
		/// respectively.
		/// </summary>
		public virtual void contentLeague_JumpNowFirstToCalculating()
		{
			#line 80 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_now_first_to_calculating"));
		}
		
		
		#line 81 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void contentLeague_JumpNowCenterToCalculating()
		{
			#line 81 "/heat/views/lobby/games/league/LeagueView.hx"
			this.contentLeague.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("jump_now_center_to_calculating"));
		}
		
		
		#line 83 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// big_glow has four triggers, for promoted, staying, demoted and playoffs, each sending a
		/// "glow_" prefixed name to big_glow's own state machine.
		/// </summary>
		public virtual void big_glow_GlowPromoted()
		{
			#line 83 "/heat/views/lobby/games/league/LeagueView.hx"
			this.big_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_promoted"));
		}
		
		
		#line 84 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void big_glow_GlowStaying()
		{
			#line 84 "/heat/views/lobby/games/league/LeagueView.hx"
			this.big_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_staying"));
		}
		
		
		#line 85 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void big_glow_GlowDemoted()
		{
			#line 85 "/heat/views/lobby/games/league/LeagueView.hx"
			this.big_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_demoted"));
		}
		
		
		#line 86 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void big_glow_GlowPlayoffs()
		{
			#line 86 "/heat/views/lobby/games/league/LeagueView.hx"
			this.big_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_playoffs"));
		}
		
		
		#line 89 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The user_glow triggers send exactly the same four strings as the big_glow ones. They
		/// reach a different node, so calling user_glow_GlowPromoted alone leaves big_glow as it
		/// was.
		/// </summary>
		public virtual void user_glow_GlowPromoted()
		{
			#line 89 "/heat/views/lobby/games/league/LeagueView.hx"
			this.user_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_promoted"));
		}
		
		
		#line 90 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void user_glow_GlowStaying()
		{
			#line 90 "/heat/views/lobby/games/league/LeagueView.hx"
			this.user_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_staying"));
		}
		
		
		#line 91 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void user_glow_GlowDemoted()
		{
			#line 91 "/heat/views/lobby/games/league/LeagueView.hx"
			this.user_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_demoted"));
		}
		
		
		#line 92 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void user_glow_GlowPlayoffs()
		{
			#line 92 "/heat/views/lobby/games/league/LeagueView.hx"
			this.user_glow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("glow_playoffs"));
		}
		
		
		#line 98 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// rays has only two triggers. Its names use a "rays_" prefix and the noun form
		/// "promotion", unlike the glow events' "glow_promoted".
		/// </summary>
		public virtual void rays_RaysPromotion()
		{
			#line 98 "/heat/views/lobby/games/league/LeagueView.hx"
			this.rays.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("rays_promotion"));
		}
		
		
		#line 99 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void rays_RaysPlayoffs()
		{
			#line 99 "/heat/views/lobby/games/league/LeagueView.hx"
			this.rays.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("rays_playoffs"));
		}
		
		
		#line 102 "/heat/views/lobby/games/league/LeagueView.hx"
		/// <summary>
		/// The two profileContAnim triggers send "profile_empty" and "profile_start". They act on
		/// the parent node that profileCont was found under, not on profileCont itself.
		/// </summary>
		public virtual void profileContAnim_ProfileEmpty()
		{
			#line 102 "/heat/views/lobby/games/league/LeagueView.hx"
			this.profileContAnim.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("profile_empty"));
		}
		
		
		#line 103 "/heat/views/lobby/games/league/LeagueView.hx"
		public virtual void profileContAnim_ProfileStart()
		{
			#line 103 "/heat/views/lobby/games/league/LeagueView.hx"
			this.profileContAnim.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("profile_start"));
		}
	}
}
