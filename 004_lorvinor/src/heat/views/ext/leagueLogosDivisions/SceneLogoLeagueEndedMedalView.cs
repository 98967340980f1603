/*
 * Shows a medal logo on a scene control with the id "logo" by sending named string events to that
 * control's state machine. The static constructor records this view's scene object path in
 * __meta__, and initializeComponents resolves the logo field after construction. Each method then
 * sends one event whose name is its suffix in lower case, for example logo_Logo180 sends
 * "logo180". The series runs from 100 to 320 in steps of 10, giving 23 methods, and unlike the
 * league views it has no method that sends "empty". Every method needs initializeComponents to
 * have run first, because it reads logo without a null check.
 */
using System;

namespace heat.views.ext.leagueLogosDivisions {
	public class SceneLogoLeagueEndedMedalView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Set once by the static constructor. Its inner array holds the single scene object path
		/// for the ended medal scene.
		/// </summary>
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode logo;
		/// <summary>
		/// Runs once before the type is first used. The path array goes into an inner dynamic
		/// object, which is wrapped in an outer one under one integer key.
		/// </summary>
		static SceneLogoLeagueEndedMedalView() {
			object v = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosDivisions/sceneLogoLeagueEndedMedal.object"})}, new int[0], new double[0]);
			heat.views.ext.leagueLogosDivisions.SceneLogoLeagueEndedMedalView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{v}, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Adds no state, and the logo field stays null until initializeComponents runs.
		/// </summary>
		public SceneLogoLeagueEndedMedalView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// The id here is "logo", not "league", so this view binds a different node name from the
		/// other views in this folder. The field is set before the base call.
		/// </summary>
		public override void  initializeComponents() {
			string tmp = "logo";
			this.logo = (  ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp)) ) );
			base.initializeComponents();
		}
		
		/// <summary>
		/// Start of the series, sending "logo100". There is no empty event here, so this view
		/// offers no method that clears the display.
		/// </summary>
		public virtual void  logo_Logo100() {
			Evtero.Scene.V3.ControlNode __temp_prop1276 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			// Throws NullReferenceException if logo is still null, or InvalidCastException if the
			// state machine is not a BaseState.
			Evtero.Fsm.BaseState __temp_stmt1278 = ((Evtero.Fsm.BaseState) (__temp_prop1276.StateMachine) );
			{
				// A new ParamEvent is built on every call, and the view keeps nothing between
				// calls.
				Evtero.Events.Event ev1275 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo100")) );
				__temp_stmt1278.SendEvent(ev1275);
			}
			
		}
		
		
		public virtual void  logo_Logo110() {
			Evtero.Scene.V3.ControlNode __temp_prop1277 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1279 = ((Evtero.Fsm.BaseState) (__temp_prop1277.StateMachine) );
			{
				Evtero.Events.Event ev1275 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo110")) );
				__temp_stmt1279.SendEvent(ev1275);
			}
			
		}
		
		
		public virtual void  logo_Logo120() {
			Evtero.Scene.V3.ControlNode __temp_prop1280 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1282 = ((Evtero.Fsm.BaseState) (__temp_prop1280.StateMachine) );
			{
				Evtero.Events.Event ev1279 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo120")) );
				__temp_stmt1282.SendEvent(ev1279);
			}
			
		}
		
		
		public virtual void  logo_Logo130() {
			Evtero.Scene.V3.ControlNode __temp_prop1281 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1283 = ((Evtero.Fsm.BaseState) (__temp_prop1281.StateMachine) );
			{
				Evtero.Events.Event ev1279 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo130")) );
				__temp_stmt1283.SendEvent(ev1279);
			}
			
		}
		
		
		public virtual void  logo_Logo140() {
			Evtero.Scene.V3.ControlNode __temp_prop1284 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1286 = ((Evtero.Fsm.BaseState) (__temp_prop1284.StateMachine) );
			{
				Evtero.Events.Event ev1283 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo140")) );
				__temp_stmt1286.SendEvent(ev1283);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo150". Each method adds 10 to the one before it, and the suffix and string are
		/// kept in step by hand only.
		/// </summary>
		public virtual void  logo_Logo150() {
			Evtero.Scene.V3.ControlNode __temp_prop1285 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1287 = ((Evtero.Fsm.BaseState) (__temp_prop1285.StateMachine) );
			{
				Evtero.Events.Event ev1283 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo150")) );
				__temp_stmt1287.SendEvent(ev1283);
			}
			
		}
		
		
		public virtual void  logo_Logo160() {
			Evtero.Scene.V3.ControlNode __temp_prop1288 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1290 = ((Evtero.Fsm.BaseState) (__temp_prop1288.StateMachine) );
			{
				Evtero.Events.Event ev1287 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo160")) );
				__temp_stmt1290.SendEvent(ev1287);
			}
			
		}
		
		
		public virtual void  logo_Logo170() {
			Evtero.Scene.V3.ControlNode __temp_prop1289 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1291 = ((Evtero.Fsm.BaseState) (__temp_prop1289.StateMachine) );
			{
				Evtero.Events.Event ev1287 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo170")) );
				__temp_stmt1291.SendEvent(ev1287);
			}
			
		}
		
		
		public virtual void  logo_Logo180() {
			Evtero.Scene.V3.ControlNode __temp_prop1292 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1294 = ((Evtero.Fsm.BaseState) (__temp_prop1292.StateMachine) );
			{
				Evtero.Events.Event ev1291 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo180")) );
				__temp_stmt1294.SendEvent(ev1291);
			}
			
		}
		
		
		public virtual void  logo_Logo190() {
			Evtero.Scene.V3.ControlNode __temp_prop1293 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1295 = ((Evtero.Fsm.BaseState) (__temp_prop1293.StateMachine) );
			{
				Evtero.Events.Event ev1291 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo190")) );
				__temp_stmt1295.SendEvent(ev1291);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo200" through logo, its state machine and SendEvent.
		/// </summary>
		public virtual void  logo_Logo200() {
			Evtero.Scene.V3.ControlNode __temp_prop1296 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1298 = ((Evtero.Fsm.BaseState) (__temp_prop1296.StateMachine) );
			{
				Evtero.Events.Event ev1295 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo200")) );
				__temp_stmt1298.SendEvent(ev1295);
			}
			
		}
		
		
		public virtual void  logo_Logo210() {
			Evtero.Scene.V3.ControlNode __temp_prop1297 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1299 = ((Evtero.Fsm.BaseState) (__temp_prop1297.StateMachine) );
			{
				Evtero.Events.Event ev1295 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo210")) );
				__temp_stmt1299.SendEvent(ev1295);
			}
			
		}
		
		
		public virtual void  logo_Logo220() {
			Evtero.Scene.V3.ControlNode __temp_prop1300 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1302 = ((Evtero.Fsm.BaseState) (__temp_prop1300.StateMachine) );
			{
				Evtero.Events.Event ev1299 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo220")) );
				__temp_stmt1302.SendEvent(ev1299);
			}
			
		}
		
		
		public virtual void  logo_Logo230() {
			Evtero.Scene.V3.ControlNode __temp_prop1301 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1303 = ((Evtero.Fsm.BaseState) (__temp_prop1301.StateMachine) );
			{
				Evtero.Events.Event ev1299 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo230")) );
				__temp_stmt1303.SendEvent(ev1299);
			}
			
		}
		
		
		public virtual void  logo_Logo240() {
			Evtero.Scene.V3.ControlNode __temp_prop1304 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1306 = ((Evtero.Fsm.BaseState) (__temp_prop1304.StateMachine) );
			{
				Evtero.Events.Event ev1303 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo240")) );
				__temp_stmt1306.SendEvent(ev1303);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo250". What it shows is decided by the logo control's state machine, not by
		/// this class.
		/// </summary>
		public virtual void  logo_Logo250() {
			Evtero.Scene.V3.ControlNode __temp_prop1305 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1307 = ((Evtero.Fsm.BaseState) (__temp_prop1305.StateMachine) );
			{
				Evtero.Events.Event ev1303 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo250")) );
				__temp_stmt1307.SendEvent(ev1303);
			}
			
		}
		
		
		public virtual void  logo_Logo260() {
			Evtero.Scene.V3.ControlNode __temp_prop1308 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1310 = ((Evtero.Fsm.BaseState) (__temp_prop1308.StateMachine) );
			{
				Evtero.Events.Event ev1307 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo260")) );
				__temp_stmt1310.SendEvent(ev1307);
			}
			
		}
		
		
		public virtual void  logo_Logo270() {
			Evtero.Scene.V3.ControlNode __temp_prop1309 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1311 = ((Evtero.Fsm.BaseState) (__temp_prop1309.StateMachine) );
			{
				Evtero.Events.Event ev1307 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo270")) );
				__temp_stmt1311.SendEvent(ev1307);
			}
			
		}
		
		
		public virtual void  logo_Logo280() {
			Evtero.Scene.V3.ControlNode __temp_prop1312 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1314 = ((Evtero.Fsm.BaseState) (__temp_prop1312.StateMachine) );
			{
				Evtero.Events.Event ev1311 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo280")) );
				__temp_stmt1314.SendEvent(ev1311);
			}
			
		}
		
		
		public virtual void  logo_Logo290() {
			Evtero.Scene.V3.ControlNode __temp_prop1313 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1315 = ((Evtero.Fsm.BaseState) (__temp_prop1313.StateMachine) );
			{
				Evtero.Events.Event ev1311 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo290")) );
				__temp_stmt1315.SendEvent(ev1311);
			}
			
		}
		
		
		/// <summary>
		/// The methods from logo_Logo300 to logo_Logo320 line up with the top of the series in the
		/// two user division views.
		/// </summary>
		public virtual void  logo_Logo300() {
			Evtero.Scene.V3.ControlNode __temp_prop1316 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1318 = ((Evtero.Fsm.BaseState) (__temp_prop1316.StateMachine) );
			{
				Evtero.Events.Event ev1315 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo300")) );
				__temp_stmt1318.SendEvent(ev1315);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo310". It returns nothing, so callers get no sign of whether the state machine
		/// handled it.
		/// </summary>
		public virtual void  logo_Logo310() {
			Evtero.Scene.V3.ControlNode __temp_prop1317 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1319 = ((Evtero.Fsm.BaseState) (__temp_prop1317.StateMachine) );
			{
				Evtero.Events.Event ev1315 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo310")) );
				__temp_stmt1319.SendEvent(ev1315);
			}
			
		}
		
		
		/// <summary>
		/// Highest logo value in this view. A new value needs a new method whose suffix and string
		/// are changed together.
		/// </summary>
		public virtual void  logo_Logo320() {
			Evtero.Scene.V3.ControlNode __temp_prop1320 = ((Evtero.Scene.V3.ControlNode) (this.logo) );
			Evtero.Fsm.BaseState __temp_stmt1322 = ((Evtero.Fsm.BaseState) (__temp_prop1320.StateMachine) );
			{
				Evtero.Events.Event ev1319 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo320")) );
				__temp_stmt1322.SendEvent(ev1319);
			}
			
		}
		
		
	}
}
