/*
 * Shows the user's division on a scene control with the id "league" by sending named string events
 * to its state machine. It has the same methods and event names as the top divisions view, but its
 * metadata points to a different scene object path. __meta__ is set once in the static
 * constructor. After construction, initializeComponents must resolve league before any event
 * method is called. Each method maps its suffix to a lower-case event name, for example
 * league_Logo230 sends "logo230", builds a new ParamEvent with it and sends it with SendEvent. The
 * logo methods cover 100 to 320 in steps of 10, plus league_Empty.
 */
using System;

namespace heat.views.ext.leagueLogosDivisions {
	public class LogoLeagueUserDivisionsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Set once in the static constructor. Its inner array holds the single scene object path
		/// for the user divisions view.
		/// </summary>
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode league;
		/// <summary>
		/// Runs once before the type is first used. It builds an inner dynamic object holding the
		/// path array and wraps it in an outer object under one integer key.
		/// </summary>
		static LogoLeagueUserDivisionsView() {
			object v = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosDivisions/logoLeagueUserDivisions.object"})}, new int[0], new double[0]);
			heat.views.ext.leagueLogosDivisions.LogoLeagueUserDivisionsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{v}, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Passes both arguments to the base control and adds no state, so league is null until
		/// initializeComponents assigns it.
		/// </summary>
		public LogoLeagueUserDivisionsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// Resolves league by its id before the base call, so the field is set when
		/// base.initializeComponents runs.
		/// </summary>
		public override void  initializeComponents() {
			string tmp = "league";
			this.league = (  ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp)) ) );
			base.initializeComponents();
		}
		
		/// <summary>
		/// Sends "empty". It is the only event in this view that is not named logoNNN.
		/// </summary>
		public virtual void  league_Empty() {
			Evtero.Scene.V3.ControlNode __temp_prop1323 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			// If league is null this line throws NullReferenceException. If the state machine is
			// not a BaseState, the cast throws InvalidCastException.
			Evtero.Fsm.BaseState __temp_stmt1325 = ((Evtero.Fsm.BaseState) (__temp_prop1323.StateMachine) );
			{
				// The event is built new on every call, so repeated calls never reuse an earlier
				// event object.
				Evtero.Events.Event ev1322 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) );
				__temp_stmt1325.SendEvent(ev1322);
			}
			
		}
		
		
		/// <summary>
		/// Start of the series. Each later method adds 10, so league_Logo110 sends "logo110", and
		/// so on up to league_Logo320.
		/// </summary>
		public virtual void  league_Logo100() {
			Evtero.Scene.V3.ControlNode __temp_prop1324 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1326 = ((Evtero.Fsm.BaseState) (__temp_prop1324.StateMachine) );
			{
				Evtero.Events.Event ev1322 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo100")) );
				__temp_stmt1326.SendEvent(ev1322);
			}
			
		}
		
		
		public virtual void  league_Logo110() {
			Evtero.Scene.V3.ControlNode __temp_prop1328 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1330 = ((Evtero.Fsm.BaseState) (__temp_prop1328.StateMachine) );
			{
				Evtero.Events.Event ev1327 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo110")) );
				__temp_stmt1330.SendEvent(ev1327);
			}
			
		}
		
		
		public virtual void  league_Logo120() {
			Evtero.Scene.V3.ControlNode __temp_prop1329 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1331 = ((Evtero.Fsm.BaseState) (__temp_prop1329.StateMachine) );
			{
				Evtero.Events.Event ev1327 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo120")) );
				__temp_stmt1331.SendEvent(ev1327);
			}
			
		}
		
		
		public virtual void  league_Logo130() {
			Evtero.Scene.V3.ControlNode __temp_prop1332 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1334 = ((Evtero.Fsm.BaseState) (__temp_prop1332.StateMachine) );
			{
				Evtero.Events.Event ev1331 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo130")) );
				__temp_stmt1334.SendEvent(ev1331);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo140". Only this string tells this method apart from the others.
		/// </summary>
		public virtual void  league_Logo140() {
			Evtero.Scene.V3.ControlNode __temp_prop1333 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1335 = ((Evtero.Fsm.BaseState) (__temp_prop1333.StateMachine) );
			{
				Evtero.Events.Event ev1331 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo140")) );
				__temp_stmt1335.SendEvent(ev1331);
			}
			
		}
		
		
		public virtual void  league_Logo150() {
			Evtero.Scene.V3.ControlNode __temp_prop1336 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1338 = ((Evtero.Fsm.BaseState) (__temp_prop1336.StateMachine) );
			{
				Evtero.Events.Event ev1335 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo150")) );
				__temp_stmt1338.SendEvent(ev1335);
			}
			
		}
		
		
		public virtual void  league_Logo160() {
			Evtero.Scene.V3.ControlNode __temp_prop1337 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1339 = ((Evtero.Fsm.BaseState) (__temp_prop1337.StateMachine) );
			{
				Evtero.Events.Event ev1335 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo160")) );
				__temp_stmt1339.SendEvent(ev1335);
			}
			
		}
		
		
		public virtual void  league_Logo170() {
			Evtero.Scene.V3.ControlNode __temp_prop1340 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1342 = ((Evtero.Fsm.BaseState) (__temp_prop1340.StateMachine) );
			{
				Evtero.Events.Event ev1339 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo170")) );
				__temp_stmt1342.SendEvent(ev1339);
			}
			
		}
		
		
		public virtual void  league_Logo180() {
			Evtero.Scene.V3.ControlNode __temp_prop1341 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1343 = ((Evtero.Fsm.BaseState) (__temp_prop1341.StateMachine) );
			{
				Evtero.Events.Event ev1339 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo180")) );
				__temp_stmt1343.SendEvent(ev1339);
			}
			
		}
		
		
		public virtual void  league_Logo190() {
			Evtero.Scene.V3.ControlNode __temp_prop1344 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1346 = ((Evtero.Fsm.BaseState) (__temp_prop1344.StateMachine) );
			{
				Evtero.Events.Event ev1343 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo190")) );
				__temp_stmt1346.SendEvent(ev1343);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo200" by the same path: league, then its StateMachine, then SendEvent with a
		/// fresh event.
		/// </summary>
		public virtual void  league_Logo200() {
			Evtero.Scene.V3.ControlNode __temp_prop1345 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1347 = ((Evtero.Fsm.BaseState) (__temp_prop1345.StateMachine) );
			{
				Evtero.Events.Event ev1343 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo200")) );
				__temp_stmt1347.SendEvent(ev1343);
			}
			
		}
		
		
		public virtual void  league_Logo210() {
			Evtero.Scene.V3.ControlNode __temp_prop1348 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1350 = ((Evtero.Fsm.BaseState) (__temp_prop1348.StateMachine) );
			{
				Evtero.Events.Event ev1347 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo210")) );
				__temp_stmt1350.SendEvent(ev1347);
			}
			
		}
		
		
		public virtual void  league_Logo220() {
			Evtero.Scene.V3.ControlNode __temp_prop1349 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1351 = ((Evtero.Fsm.BaseState) (__temp_prop1349.StateMachine) );
			{
				Evtero.Events.Event ev1347 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo220")) );
				__temp_stmt1351.SendEvent(ev1347);
			}
			
		}
		
		
		public virtual void  league_Logo230() {
			Evtero.Scene.V3.ControlNode __temp_prop1352 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1354 = ((Evtero.Fsm.BaseState) (__temp_prop1352.StateMachine) );
			{
				Evtero.Events.Event ev1351 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo230")) );
				__temp_stmt1354.SendEvent(ev1351);
			}
			
		}
		
		
		public virtual void  league_Logo240() {
			Evtero.Scene.V3.ControlNode __temp_prop1353 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1355 = ((Evtero.Fsm.BaseState) (__temp_prop1353.StateMachine) );
			{
				Evtero.Events.Event ev1351 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo240")) );
				__temp_stmt1355.SendEvent(ev1351);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo250". How the display changes is decided by the league control's state
		/// machine, not by this class.
		/// </summary>
		public virtual void  league_Logo250() {
			Evtero.Scene.V3.ControlNode __temp_prop1356 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1358 = ((Evtero.Fsm.BaseState) (__temp_prop1356.StateMachine) );
			{
				Evtero.Events.Event ev1355 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo250")) );
				__temp_stmt1358.SendEvent(ev1355);
			}
			
		}
		
		
		public virtual void  league_Logo260() {
			Evtero.Scene.V3.ControlNode __temp_prop1357 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1359 = ((Evtero.Fsm.BaseState) (__temp_prop1357.StateMachine) );
			{
				Evtero.Events.Event ev1355 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo260")) );
				__temp_stmt1359.SendEvent(ev1355);
			}
			
		}
		
		
		public virtual void  league_Logo270() {
			Evtero.Scene.V3.ControlNode __temp_prop1360 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1362 = ((Evtero.Fsm.BaseState) (__temp_prop1360.StateMachine) );
			{
				Evtero.Events.Event ev1359 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo270")) );
				__temp_stmt1362.SendEvent(ev1359);
			}
			
		}
		
		
		public virtual void  league_Logo280() {
			Evtero.Scene.V3.ControlNode __temp_prop1361 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1363 = ((Evtero.Fsm.BaseState) (__temp_prop1361.StateMachine) );
			{
				Evtero.Events.Event ev1359 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo280")) );
				__temp_stmt1363.SendEvent(ev1359);
			}
			
		}
		
		
		public virtual void  league_Logo290() {
			Evtero.Scene.V3.ControlNode __temp_prop1364 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1366 = ((Evtero.Fsm.BaseState) (__temp_prop1364.StateMachine) );
			{
				Evtero.Events.Event ev1363 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo290")) );
				__temp_stmt1366.SendEvent(ev1363);
			}
			
		}
		
		
		/// <summary>
		/// The methods from league_Logo300 to league_Logo320 exist here and in the top divisions
		/// view, but not in the opponents view, which stops at 290.
		/// </summary>
		public virtual void  league_Logo300() {
			Evtero.Scene.V3.ControlNode __temp_prop1365 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1367 = ((Evtero.Fsm.BaseState) (__temp_prop1365.StateMachine) );
			{
				Evtero.Events.Event ev1363 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo300")) );
				__temp_stmt1367.SendEvent(ev1363);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo310". No value comes back, so a caller cannot tell from this method whether
		/// the state machine acted on it.
		/// </summary>
		public virtual void  league_Logo310() {
			Evtero.Scene.V3.ControlNode __temp_prop1368 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1370 = ((Evtero.Fsm.BaseState) (__temp_prop1368.StateMachine) );
			{
				Evtero.Events.Event ev1367 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo310")) );
				__temp_stmt1370.SendEvent(ev1367);
			}
			
		}
		
		
		/// <summary>
		/// Highest logo value in this view. A new value needs a new method whose suffix and string
		/// are changed together.
		/// </summary>
		public virtual void  league_Logo320() {
			Evtero.Scene.V3.ControlNode __temp_prop1369 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1371 = ((Evtero.Fsm.BaseState) (__temp_prop1369.StateMachine) );
			{
				Evtero.Events.Event ev1367 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo320")) );
				__temp_stmt1371.SendEvent(ev1367);
			}
			
		}
		
		
	}
}
