/*
 * Drives a scene control with the id "league" by sending it string events, in the same way as the
 * opponents view, but it loads its own scene object path from metadata. The static constructor
 * sets __meta__ once, the constructor defers to the base control, and initializeComponents
 * resolves the league field. Every public method then turns its suffix into a lower-case event
 * name, for example league_Logo300 sends "logo300", and sends it to the control's state machine.
 * The logo series here runs from 100 to 320 in steps of 10, which gives 23 logo methods plus
 * league_Empty. Calling any of them before initializeComponents fails on the null league field.
 */
using System;

namespace heat.views.ext.leagueLogosDivisions {
	public class LogoLeagueUserDivisionsTopView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Metadata built once in the static constructor. Its inner array holds the path of the
		/// top-of-divisions scene object.
		/// </summary>
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode league;
		/// <summary>
		/// Runs once before the type is first used. The outer object wraps the inner one under a
		/// single integer key, and the numeric sections are left empty.
		/// </summary>
		static LogoLeagueUserDivisionsTopView() {
			object v = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosDivisions/logoLeagueUserDivisionsTop.object"})}, new int[0], new double[0]);
			heat.views.ext.leagueLogosDivisions.LogoLeagueUserDivisionsTopView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{v}, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Nothing is stored here, and league stays null until initializeComponents runs.
		/// </summary>
		public LogoLeagueUserDivisionsTopView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// Assigns league from the scene by id before calling the base method, so the base logic
		/// already sees the field set.
		/// </summary>
		public override void  initializeComponents() {
			string tmp = "league";
			this.league = (  ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp)) ) );
			base.initializeComponents();
		}
		
		/// <summary>
		/// The only event here that is not a logo value. It sends the string "empty".
		/// </summary>
		public virtual void  league_Empty() {
			Evtero.Scene.V3.ControlNode __temp_prop1227 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			// The cast to BaseState is explicit, so a state machine of another type throws here
			// rather than being skipped.
			Evtero.Fsm.BaseState __temp_stmt1229 = ((Evtero.Fsm.BaseState) (__temp_prop1227.StateMachine) );
			{
				// Each call creates its own event instance, and nothing is shared between calls or
				// kept on the view.
				Evtero.Events.Event ev1226 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) );
				__temp_stmt1229.SendEvent(ev1226);
			}
			
		}
		
		
		/// <summary>
		/// Start of the logo series. The numbers step by 10, so the next method is league_Logo110
		/// with "logo110".
		/// </summary>
		public virtual void  league_Logo100() {
			Evtero.Scene.V3.ControlNode __temp_prop1228 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1230 = ((Evtero.Fsm.BaseState) (__temp_prop1228.StateMachine) );
			{
				Evtero.Events.Event ev1226 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo100")) );
				__temp_stmt1230.SendEvent(ev1226);
			}
			
		}
		
		
		public virtual void  league_Logo110() {
			Evtero.Scene.V3.ControlNode __temp_prop1232 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1234 = ((Evtero.Fsm.BaseState) (__temp_prop1232.StateMachine) );
			{
				Evtero.Events.Event ev1231 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo110")) );
				__temp_stmt1234.SendEvent(ev1231);
			}
			
		}
		
		
		public virtual void  league_Logo120() {
			Evtero.Scene.V3.ControlNode __temp_prop1233 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1235 = ((Evtero.Fsm.BaseState) (__temp_prop1233.StateMachine) );
			{
				Evtero.Events.Event ev1231 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo120")) );
				__temp_stmt1235.SendEvent(ev1231);
			}
			
		}
		
		
		public virtual void  league_Logo130() {
			Evtero.Scene.V3.ControlNode __temp_prop1236 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1238 = ((Evtero.Fsm.BaseState) (__temp_prop1236.StateMachine) );
			{
				Evtero.Events.Event ev1235 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo130")) );
				__temp_stmt1238.SendEvent(ev1235);
			}
			
		}
		
		
		/// <summary>
		/// The suffix and the string must match by hand: Logo140 sends "logo140". Nothing in the
		/// code checks that they match.
		/// </summary>
		public virtual void  league_Logo140() {
			Evtero.Scene.V3.ControlNode __temp_prop1237 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1239 = ((Evtero.Fsm.BaseState) (__temp_prop1237.StateMachine) );
			{
				Evtero.Events.Event ev1235 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo140")) );
				__temp_stmt1239.SendEvent(ev1235);
			}
			
		}
		
		
		public virtual void  league_Logo150() {
			Evtero.Scene.V3.ControlNode __temp_prop1240 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1242 = ((Evtero.Fsm.BaseState) (__temp_prop1240.StateMachine) );
			{
				Evtero.Events.Event ev1239 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo150")) );
				__temp_stmt1242.SendEvent(ev1239);
			}
			
		}
		
		
		public virtual void  league_Logo160() {
			Evtero.Scene.V3.ControlNode __temp_prop1241 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1243 = ((Evtero.Fsm.BaseState) (__temp_prop1241.StateMachine) );
			{
				Evtero.Events.Event ev1239 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo160")) );
				__temp_stmt1243.SendEvent(ev1239);
			}
			
		}
		
		
		public virtual void  league_Logo170() {
			Evtero.Scene.V3.ControlNode __temp_prop1244 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1246 = ((Evtero.Fsm.BaseState) (__temp_prop1244.StateMachine) );
			{
				Evtero.Events.Event ev1243 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo170")) );
				__temp_stmt1246.SendEvent(ev1243);
			}
			
		}
		
		
		public virtual void  league_Logo180() {
			Evtero.Scene.V3.ControlNode __temp_prop1245 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1247 = ((Evtero.Fsm.BaseState) (__temp_prop1245.StateMachine) );
			{
				Evtero.Events.Event ev1243 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo180")) );
				__temp_stmt1247.SendEvent(ev1243);
			}
			
		}
		
		
		public virtual void  league_Logo190() {
			Evtero.Scene.V3.ControlNode __temp_prop1248 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1250 = ((Evtero.Fsm.BaseState) (__temp_prop1248.StateMachine) );
			{
				Evtero.Events.Event ev1247 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo190")) );
				__temp_stmt1250.SendEvent(ev1247);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo200". The result depends entirely on how the league control's state machine
		/// handles that name.
		/// </summary>
		public virtual void  league_Logo200() {
			Evtero.Scene.V3.ControlNode __temp_prop1249 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1251 = ((Evtero.Fsm.BaseState) (__temp_prop1249.StateMachine) );
			{
				Evtero.Events.Event ev1247 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo200")) );
				__temp_stmt1251.SendEvent(ev1247);
			}
			
		}
		
		
		public virtual void  league_Logo210() {
			Evtero.Scene.V3.ControlNode __temp_prop1252 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1254 = ((Evtero.Fsm.BaseState) (__temp_prop1252.StateMachine) );
			{
				Evtero.Events.Event ev1251 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo210")) );
				__temp_stmt1254.SendEvent(ev1251);
			}
			
		}
		
		
		public virtual void  league_Logo220() {
			Evtero.Scene.V3.ControlNode __temp_prop1253 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1255 = ((Evtero.Fsm.BaseState) (__temp_prop1253.StateMachine) );
			{
				Evtero.Events.Event ev1251 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo220")) );
				__temp_stmt1255.SendEvent(ev1251);
			}
			
		}
		
		
		public virtual void  league_Logo230() {
			Evtero.Scene.V3.ControlNode __temp_prop1256 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1258 = ((Evtero.Fsm.BaseState) (__temp_prop1256.StateMachine) );
			{
				Evtero.Events.Event ev1255 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo230")) );
				__temp_stmt1258.SendEvent(ev1255);
			}
			
		}
		
		
		public virtual void  league_Logo240() {
			Evtero.Scene.V3.ControlNode __temp_prop1257 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1259 = ((Evtero.Fsm.BaseState) (__temp_prop1257.StateMachine) );
			{
				Evtero.Events.Event ev1255 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo240")) );
				__temp_stmt1259.SendEvent(ev1255);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo250" through league, its state machine and SendEvent, with a new event object
		/// each time.
		/// </summary>
		public virtual void  league_Logo250() {
			Evtero.Scene.V3.ControlNode __temp_prop1260 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1262 = ((Evtero.Fsm.BaseState) (__temp_prop1260.StateMachine) );
			{
				Evtero.Events.Event ev1259 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo250")) );
				__temp_stmt1262.SendEvent(ev1259);
			}
			
		}
		
		
		public virtual void  league_Logo260() {
			Evtero.Scene.V3.ControlNode __temp_prop1261 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1263 = ((Evtero.Fsm.BaseState) (__temp_prop1261.StateMachine) );
			{
				Evtero.Events.Event ev1259 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo260")) );
				__temp_stmt1263.SendEvent(ev1259);
			}
			
		}
		
		
		public virtual void  league_Logo270() {
			Evtero.Scene.V3.ControlNode __temp_prop1264 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1266 = ((Evtero.Fsm.BaseState) (__temp_prop1264.StateMachine) );
			{
				Evtero.Events.Event ev1263 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo270")) );
				__temp_stmt1266.SendEvent(ev1263);
			}
			
		}
		
		
		public virtual void  league_Logo280() {
			Evtero.Scene.V3.ControlNode __temp_prop1265 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1267 = ((Evtero.Fsm.BaseState) (__temp_prop1265.StateMachine) );
			{
				Evtero.Events.Event ev1263 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo280")) );
				__temp_stmt1267.SendEvent(ev1263);
			}
			
		}
		
		
		public virtual void  league_Logo290() {
			Evtero.Scene.V3.ControlNode __temp_prop1268 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1270 = ((Evtero.Fsm.BaseState) (__temp_prop1268.StateMachine) );
			{
				Evtero.Events.Event ev1267 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo290")) );
				__temp_stmt1270.SendEvent(ev1267);
			}
			
		}
		
		
		/// <summary>
		/// From here to league_Logo320 the methods have no match in LogoLeagueOpponentsView, whose
		/// series stops at 290.
		/// </summary>
		public virtual void  league_Logo300() {
			Evtero.Scene.V3.ControlNode __temp_prop1269 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1271 = ((Evtero.Fsm.BaseState) (__temp_prop1269.StateMachine) );
			{
				Evtero.Events.Event ev1267 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo300")) );
				__temp_stmt1271.SendEvent(ev1267);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo310". Like every other method here, it returns nothing, so callers get no
		/// sign of whether the event took effect.
		/// </summary>
		public virtual void  league_Logo310() {
			Evtero.Scene.V3.ControlNode __temp_prop1272 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1274 = ((Evtero.Fsm.BaseState) (__temp_prop1272.StateMachine) );
			{
				Evtero.Events.Event ev1271 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo310")) );
				__temp_stmt1274.SendEvent(ev1271);
			}
			
		}
		
		
		/// <summary>
		/// Highest value in this view. Going past 320 means adding another method with both the
		/// suffix and the string raised by 10.
		/// </summary>
		public virtual void  league_Logo320() {
			Evtero.Scene.V3.ControlNode __temp_prop1273 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1275 = ((Evtero.Fsm.BaseState) (__temp_prop1273.StateMachine) );
			{
				Evtero.Events.Event ev1271 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo320")) );
				__temp_stmt1275.SendEvent(ev1271);
			}
			
		}
		
		
	}
}
