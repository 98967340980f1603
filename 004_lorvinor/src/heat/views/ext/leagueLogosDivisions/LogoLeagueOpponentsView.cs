/*
 * Shows one scene control, found by the id "league", by sending named string events to that
 * control's state machine. The static constructor attaches a metadata object that holds the scene
 * object path for this view. The constructor passes the root scene node and the content manager to
 * the base control, and initializeComponents then fills in the league field. Each public method
 * after that builds one event named after its own suffix in lower case and hands it to SendEvent:
 * league_Logo150 sends "logo150". initializeComponents must run before any of these methods,
 * because each one reads league without checking for null.
 */
using System;

namespace heat.views.ext.leagueLogosDivisions {
	public class LogoLeagueOpponentsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Set once by the static constructor. The outer dynamic object holds, under one integer
		/// key, an inner dynamic object. The inner object's only value is a one-element array
		/// holding the scene object path.
		/// </summary>
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode league;
		/// <summary>
		/// Runs once, before the first instance is built or a static member is read, so __meta__ is
		/// ready whenever the type is first used. Both dynamic objects get empty arrays for their
		/// second pair of key and value sections.
		/// </summary>
		static LogoLeagueOpponentsView() {
			object v = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/LeagueLogosDivisions/logoLeagueOpponents.object"})}, new int[0], new double[0]);
			heat.views.ext.leagueLogosDivisions.LogoLeagueOpponentsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{v}, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Adds no state of its own. league stays null until initializeComponents assigns it.
		/// </summary>
		public LogoLeagueOpponentsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		/// <summary>
		/// The lookup happens before the base call, so league is already assigned by the time
		/// base.initializeComponents runs. The id string and the field name must both stay "league"
		/// for the lookup to match the scene.
		/// </summary>
		public override void  initializeComponents() {
			string tmp = "league";
			this.league = (  ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp)) ) );
			base.initializeComponents();
		}
		
		/// <summary>
		/// Sends "empty" instead of a logo name. It is the only method in this view that does not
		/// follow the logoNNN naming.
		/// </summary>
		public virtual void  league_Empty() {
			Evtero.Scene.V3.ControlNode __temp_prop1372 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			// Reading StateMachine throws NullReferenceException if league is still null. The
			// explicit cast throws InvalidCastException if the machine is not a BaseState.
			Evtero.Fsm.BaseState __temp_stmt1374 = ((Evtero.Fsm.BaseState) (__temp_prop1372.StateMachine) );
			{
				// A new ParamEvent is built on every call, so repeated calls send separate event
				// objects and the view keeps nothing between them.
				Evtero.Events.Event ev1371 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("empty")) );
				__temp_stmt1374.SendEvent(ev1371);
			}
			
		}
		
		
		/// <summary>
		/// First of the logo series. The series steps by 10 from 100 to 290, which gives 20 logo
		/// methods alongside league_Empty.
		/// </summary>
		public virtual void  league_Logo100() {
			Evtero.Scene.V3.ControlNode __temp_prop1373 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1375 = ((Evtero.Fsm.BaseState) (__temp_prop1373.StateMachine) );
			{
				Evtero.Events.Event ev1371 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo100")) );
				__temp_stmt1375.SendEvent(ev1371);
			}
			
		}
		
		
		/// <summary>
		/// Follows the same steps as league_Logo100. Only the event string differs, so the method
		/// suffix and the string must change together; a mismatch would send a different event from
		/// the one the name suggests.
		/// </summary>
		public virtual void  league_Logo110() {
			Evtero.Scene.V3.ControlNode __temp_prop1377 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1379 = ((Evtero.Fsm.BaseState) (__temp_prop1377.StateMachine) );
			{
				Evtero.Events.Event ev1376 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo110")) );
				__temp_stmt1379.SendEvent(ev1376);
			}
			
		}
		
		
		public virtual void  league_Logo120() {
			Evtero.Scene.V3.ControlNode __temp_prop1378 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1380 = ((Evtero.Fsm.BaseState) (__temp_prop1378.StateMachine) );
			{
				Evtero.Events.Event ev1376 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo120")) );
				__temp_stmt1380.SendEvent(ev1376);
			}
			
		}
		
		
		public virtual void  league_Logo130() {
			Evtero.Scene.V3.ControlNode __temp_prop1381 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1383 = ((Evtero.Fsm.BaseState) (__temp_prop1381.StateMachine) );
			{
				Evtero.Events.Event ev1380 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo130")) );
				__temp_stmt1383.SendEvent(ev1380);
			}
			
		}
		
		
		public virtual void  league_Logo140() {
			Evtero.Scene.V3.ControlNode __temp_prop1382 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1384 = ((Evtero.Fsm.BaseState) (__temp_prop1382.StateMachine) );
			{
				Evtero.Events.Event ev1380 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo140")) );
				__temp_stmt1384.SendEvent(ev1380);
			}
			
		}
		
		
		public virtual void  league_Logo150() {
			Evtero.Scene.V3.ControlNode __temp_prop1385 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1387 = ((Evtero.Fsm.BaseState) (__temp_prop1385.StateMachine) );
			{
				Evtero.Events.Event ev1384 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo150")) );
				__temp_stmt1387.SendEvent(ev1384);
			}
			
		}
		
		
		/// <summary>
		/// Sends "logo160". Which display this selects is decided by the control's state machine,
		/// not by anything in this class.
		/// </summary>
		public virtual void  league_Logo160() {
			Evtero.Scene.V3.ControlNode __temp_prop1386 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1388 = ((Evtero.Fsm.BaseState) (__temp_prop1386.StateMachine) );
			{
				Evtero.Events.Event ev1384 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo160")) );
				__temp_stmt1388.SendEvent(ev1384);
			}
			
		}
		
		
		public virtual void  league_Logo170() {
			Evtero.Scene.V3.ControlNode __temp_prop1389 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1391 = ((Evtero.Fsm.BaseState) (__temp_prop1389.StateMachine) );
			{
				Evtero.Events.Event ev1388 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo170")) );
				__temp_stmt1391.SendEvent(ev1388);
			}
			
		}
		
		
		public virtual void  league_Logo180() {
			Evtero.Scene.V3.ControlNode __temp_prop1390 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1392 = ((Evtero.Fsm.BaseState) (__temp_prop1390.StateMachine) );
			{
				Evtero.Events.Event ev1388 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo180")) );
				__temp_stmt1392.SendEvent(ev1388);
			}
			
		}
		
		
		public virtual void  league_Logo190() {
			Evtero.Scene.V3.ControlNode __temp_prop1393 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1395 = ((Evtero.Fsm.BaseState) (__temp_prop1393.StateMachine) );
			{
				Evtero.Events.Event ev1392 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo190")) );
				__temp_stmt1395.SendEvent(ev1392);
			}
			
		}
		
		
		/// <summary>
		/// "logo200" is sent through the same path: league, then its StateMachine cast to
		/// BaseState, then SendEvent with a fresh event.
		/// </summary>
		public virtual void  league_Logo200() {
			Evtero.Scene.V3.ControlNode __temp_prop1394 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1396 = ((Evtero.Fsm.BaseState) (__temp_prop1394.StateMachine) );
			{
				Evtero.Events.Event ev1392 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo200")) );
				__temp_stmt1396.SendEvent(ev1392);
			}
			
		}
		
		
		public virtual void  league_Logo210() {
			Evtero.Scene.V3.ControlNode __temp_prop1397 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1399 = ((Evtero.Fsm.BaseState) (__temp_prop1397.StateMachine) );
			{
				Evtero.Events.Event ev1396 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo210")) );
				__temp_stmt1399.SendEvent(ev1396);
			}
			
		}
		
		
		public virtual void  league_Logo220() {
			Evtero.Scene.V3.ControlNode __temp_prop1398 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1400 = ((Evtero.Fsm.BaseState) (__temp_prop1398.StateMachine) );
			{
				Evtero.Events.Event ev1396 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo220")) );
				__temp_stmt1400.SendEvent(ev1396);
			}
			
		}
		
		
		public virtual void  league_Logo230() {
			Evtero.Scene.V3.ControlNode __temp_prop1401 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1403 = ((Evtero.Fsm.BaseState) (__temp_prop1401.StateMachine) );
			{
				Evtero.Events.Event ev1400 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo230")) );
				__temp_stmt1403.SendEvent(ev1400);
			}
			
		}
		
		
		public virtual void  league_Logo240() {
			Evtero.Scene.V3.ControlNode __temp_prop1402 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1404 = ((Evtero.Fsm.BaseState) (__temp_prop1402.StateMachine) );
			{
				Evtero.Events.Event ev1400 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo240")) );
				__temp_stmt1404.SendEvent(ev1400);
			}
			
		}
		
		
		/// <summary>
		/// Like every method here, this one returns nothing and reports no outcome, so a caller
		/// cannot tell from this method whether the machine acted on "logo250".
		/// </summary>
		public virtual void  league_Logo250() {
			Evtero.Scene.V3.ControlNode __temp_prop1405 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1407 = ((Evtero.Fsm.BaseState) (__temp_prop1405.StateMachine) );
			{
				Evtero.Events.Event ev1404 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo250")) );
				__temp_stmt1407.SendEvent(ev1404);
			}
			
		}
		
		
		public virtual void  league_Logo260() {
			Evtero.Scene.V3.ControlNode __temp_prop1406 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1408 = ((Evtero.Fsm.BaseState) (__temp_prop1406.StateMachine) );
			{
				Evtero.Events.Event ev1404 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo260")) );
				__temp_stmt1408.SendEvent(ev1404);
			}
			
		}
		
		
		public virtual void  league_Logo270() {
			Evtero.Scene.V3.ControlNode __temp_prop1409 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1411 = ((Evtero.Fsm.BaseState) (__temp_prop1409.StateMachine) );
			{
				Evtero.Events.Event ev1408 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo270")) );
				__temp_stmt1411.SendEvent(ev1408);
			}
			
		}
		
		
		public virtual void  league_Logo280() {
			Evtero.Scene.V3.ControlNode __temp_prop1410 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1412 = ((Evtero.Fsm.BaseState) (__temp_prop1410.StateMachine) );
			{
				Evtero.Events.Event ev1408 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo280")) );
				__temp_stmt1412.SendEvent(ev1408);
			}
			
		}
		
		
		/// <summary>
		/// Last method of the series in this view. The two user division views in this folder go on
		/// to 320, so calls to league_Logo300 through league_Logo320 have no counterpart on this
		/// type.
		/// </summary>
		public virtual void  league_Logo290() {
			Evtero.Scene.V3.ControlNode __temp_prop1413 = ((Evtero.Scene.V3.ControlNode) (this.league) );
			Evtero.Fsm.BaseState __temp_stmt1415 = ((Evtero.Fsm.BaseState) (__temp_prop1413.StateMachine) );
			{
				Evtero.Events.Event ev1412 = ((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("logo290")) );
				__temp_stmt1415.SendEvent(ev1412);
			}
			
		}
		
		
	}
}
