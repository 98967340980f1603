/*
 * Drives the "league" node of a scene whose asset path, Lobby/Games/logoLeagueOpponents.object, is
 * carried in the __meta__ metadata. initializeComponents looks the node up under the root scene
 * object and stores it in league. After that, each public method reads league, takes its
 * StateMachine and sends it one ParamEvent<string> whose text is fixed per method. The methods
 * share nothing but the league field, so initializeComponents must run before any of them: until
 * then league holds null, and the first member access throws NullReferenceException.
 */
using System;
using haxe.lang;
using Evtero.Scene.V3;

namespace heat.views.lobby.games
{
	/// <summary>
	/// Apart from the event text, every event method below runs the same three steps. Adding a
	/// state therefore means copying one method and changing both its name and its string. Only the
	/// string reaches the state machine; the method name plays no part in which event is sent.
	/// </summary>
	public class LogoLeagueOpponentsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Only forwards both arguments to UIControl, and the casts to the parameters' own declared
		/// types change nothing. No node lookup happens here, so league stays null until
		/// initializeComponents is called.
		/// </summary>
		public LogoLeagueOpponentsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
		}

		/// <summary>
		/// Public and writable. Every event method reads this field anew on each call, so if it is
		/// replaced, the next call sends its event to the new node's state machine.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode league;

		public override void initializeComponents()
		{
			// The id is searched for under _sceneObject, the root node passed to the base
			// constructor.
			string @__temp_id_232 = "league";
			this.league = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(@__temp_id_232);

			// league is assigned before base.initializeComponents runs, so any code reached from
			// that call already sees it set.
			base.initializeComponents();
		}

		/// <summary>
		/// Sends "empty" to the league node. Like every method here, it sends exactly one event per
		/// call and checks nothing about the current state first.
		/// </summary>
		public virtual void league_Empty()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1345 = this.league;
			
            // StateMachine is read on every call rather than kept in a field. If the node's state
            // machine is replaced between calls, the event goes to the current one.
            global::Evtero.Fsm.BaseState __temp_BaseState1345 = __temp_stmt1345.StateMachine;

			// A new event object is built on each call; its only argument is the event name.
			global::Evtero.Events.Event __temp_Event1346 = new global::Evtero.Events.ParamEvent<string>( "empty" );

			// Whatever SendEvent does with an event it does not handle is decided inside the state
			// machine. Nothing is returned or checked here, so the caller cannot learn whether the
			// event took effect.
			__temp_BaseState1345.SendEvent(__temp_Event1346);
		}

		/// <summary>
		/// The event text is the method suffix with its first letter lowered. For example,
		/// league_Logo8 sends "logo8", and by the same rule league_Logo100 sends "logo100".
		/// </summary>
		public virtual void league_Logo8()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1347 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1347 = __temp_stmt1347.StateMachine;

			global::Evtero.Events.Event __temp_Event1348 = new global::Evtero.Events.ParamEvent<string>( "logo8" );

			__temp_BaseState1347.SendEvent(__temp_Event1348);
		}

		/// <summary>
		/// The methods are not in numeric order in the file. This has no effect, because each one
		/// stands alone and none depends on another having been called.
		/// </summary>
		public virtual void league_Logo100()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1349 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1349 = __temp_stmt1349.StateMachine;

			global::Evtero.Events.Event __temp_Event1350 = new global::Evtero.Events.ParamEvent<string>( "logo100" );

			__temp_BaseState1349.SendEvent(__temp_Event1350);
		}

		public virtual void league_Logo7()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1351 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1351 = __temp_stmt1351.StateMachine;

			global::Evtero.Events.Event __temp_Event1352 = new global::Evtero.Events.ParamEvent<string>( "logo7" );

			__temp_BaseState1351.SendEvent(__temp_Event1352);
		}

		public virtual void league_Logo110()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1353 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1353 = __temp_stmt1353.StateMachine;

			global::Evtero.Events.Event __temp_Event1354 = new global::Evtero.Events.ParamEvent<string>( "logo110" );

			__temp_BaseState1353.SendEvent(__temp_Event1354);
		}

		/// <summary>
		/// No method takes an argument. A caller holding a logo number at run time must pick the
		/// matching method itself, because nothing in this class maps an int to an event.
		/// </summary>
		public virtual void league_Logo120()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1355 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1355 = __temp_stmt1355.StateMachine;

			global::Evtero.Events.Event __temp_Event1356 = new global::Evtero.Events.ParamEvent<string>( "logo120" );

			__temp_BaseState1355.SendEvent(__temp_Event1356);
		}

		public virtual void league_Logo130()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1357 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1357 = __temp_stmt1357.StateMachine;

			global::Evtero.Events.Event __temp_Event1358 = new global::Evtero.Events.ParamEvent<string>( "logo130" );

			__temp_BaseState1357.SendEvent(__temp_Event1358);
		}

		public virtual void league_Logo6()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1359 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1359 = __temp_stmt1359.StateMachine;

			global::Evtero.Events.Event __temp_Event1360 = new global::Evtero.Events.ParamEvent<string>( "logo6" );

			__temp_BaseState1359.SendEvent(__temp_Event1360);
		}

		public virtual void league_Logo140()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1361 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1361 = __temp_stmt1361.StateMachine;

			global::Evtero.Events.Event __temp_Event1362 = new global::Evtero.Events.ParamEvent<string>( "logo140" );

			__temp_BaseState1361.SendEvent(__temp_Event1362);
		}

		/// <summary>
		/// Calling the same method twice sends the same event twice; nothing here filters out
		/// repeats or remembers the last event sent.
		/// </summary>
		public virtual void league_Logo150()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1363 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1363 = __temp_stmt1363.StateMachine;

			global::Evtero.Events.Event __temp_Event1364 = new global::Evtero.Events.ParamEvent<string>( "logo150" );

			__temp_BaseState1363.SendEvent(__temp_Event1364);
		}

		public virtual void league_Logo160()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1365 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1365 = __temp_stmt1365.StateMachine;

			global::Evtero.Events.Event __temp_Event1366 = new global::Evtero.Events.ParamEvent<string>( "logo160" );

			__temp_BaseState1365.SendEvent(__temp_Event1366);
		}

		public virtual void league_Logo5()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1367 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1367 = __temp_stmt1367.StateMachine;

			global::Evtero.Events.Event __temp_Event1368 = new global::Evtero.Events.ParamEvent<string>( "logo5" );

			__temp_BaseState1367.SendEvent(__temp_Event1368);
		}

		public virtual void league_Logo170()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1369 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1369 = __temp_stmt1369.StateMachine;

			global::Evtero.Events.Event __temp_Event1370 = new global::Evtero.Events.ParamEvent<string>( "logo170" );

			__temp_BaseState1369.SendEvent(__temp_Event1370);
		}

		/// <summary>
		/// The method name suffix and the event string are written out separately in each method.
		/// Renaming a method leaves its event text unchanged, and editing the string leaves the
		/// method name unchanged.
		/// </summary>
		public virtual void league_Logo4()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1371 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1371 = __temp_stmt1371.StateMachine;

			global::Evtero.Events.Event __temp_Event1372 = new global::Evtero.Events.ParamEvent<string>( "logo4" );

			__temp_BaseState1371.SendEvent(__temp_Event1372);
		}

		public virtual void league_Logo180()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1373 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1373 = __temp_stmt1373.StateMachine;

			global::Evtero.Events.Event __temp_Event1374 = new global::Evtero.Events.ParamEvent<string>( "logo180" );

			__temp_BaseState1373.SendEvent(__temp_Event1374);
		}

		public virtual void league_Logo3()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1375 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1375 = __temp_stmt1375.StateMachine;

			global::Evtero.Events.Event __temp_Event1376 = new global::Evtero.Events.ParamEvent<string>( "logo3" );

			__temp_BaseState1375.SendEvent(__temp_Event1376);
		}

		public virtual void league_Logo190()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1377 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1377 = __temp_stmt1377.StateMachine;

			global::Evtero.Events.Event __temp_Event1378 = new global::Evtero.Events.ParamEvent<string>( "logo190" );

			__temp_BaseState1377.SendEvent(__temp_Event1378);
		}

		/// <summary>
		/// Each call resolves league, StateMachine and a new event in that order. If league was
		/// found but has no state machine, the failure appears at the SendEvent line, not at the
		/// lookup.
		/// </summary>
		public virtual void league_Logo2()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1379 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1379 = __temp_stmt1379.StateMachine;

			global::Evtero.Events.Event __temp_Event1380 = new global::Evtero.Events.ParamEvent<string>( "logo2" );

			__temp_BaseState1379.SendEvent(__temp_Event1380);
		}

		public virtual void league_Logo200()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1381 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1381 = __temp_stmt1381.StateMachine;

			global::Evtero.Events.Event __temp_Event1382 = new global::Evtero.Events.ParamEvent<string>( "logo200" );

			__temp_BaseState1381.SendEvent(__temp_Event1382);
		}

		/// <summary>
		/// league_Logo210 sends "logo210"; the step pattern of the two- and three-digit names
		/// continues through the methods below.
		/// </summary>
		public virtual void league_Logo210()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1423 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1423 = __temp_stmt1423.StateMachine;

			global::Evtero.Events.Event __temp_Event1424 = new global::Evtero.Events.ParamEvent<string>( "logo210" );

			__temp_BaseState1423.SendEvent(__temp_Event1424);
		}

		public virtual void league_Logo220()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1425 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1425 = __temp_stmt1425.StateMachine;

			global::Evtero.Events.Event __temp_Event1426 = new global::Evtero.Events.ParamEvent<string>( "logo220" );

			__temp_BaseState1425.SendEvent(__temp_Event1426);
		}

		/// <summary>
		/// league_Logo1 sends "logo1". That string is a prefix of "logo10" and "logo100" but is
		/// sent as a whole string, so they remain distinct events.
		/// </summary>
		public virtual void league_Logo1()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1427 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1427 = __temp_stmt1427.StateMachine;

			global::Evtero.Events.Event __temp_Event1428 = new global::Evtero.Events.ParamEvent<string>( "logo1" );

			__temp_BaseState1427.SendEvent(__temp_Event1428);
		}

		public virtual void league_Logo230()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1429 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1429 = __temp_stmt1429.StateMachine;

			global::Evtero.Events.Event __temp_Event1430 = new global::Evtero.Events.ParamEvent<string>( "logo230" );

			__temp_BaseState1429.SendEvent(__temp_Event1430);
		}

		public virtual void league_Logo240()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1431 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1431 = __temp_stmt1431.StateMachine;

			global::Evtero.Events.Event __temp_Event1432 = new global::Evtero.Events.ParamEvent<string>( "logo240" );

			__temp_BaseState1431.SendEvent(__temp_Event1432);
		}

		public virtual void league_Logo250()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1433 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1433 = __temp_stmt1433.StateMachine;

			global::Evtero.Events.Event __temp_Event1434 = new global::Evtero.Events.ParamEvent<string>( "logo250" );

			__temp_BaseState1433.SendEvent(__temp_Event1434);
		}

		/// <summary>
		/// Every event method is virtual, so a subclass can override one, for example to send a
		/// different string, without changing the code that calls it.
		/// </summary>
		public virtual void league_Logo9()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1435 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1435 = __temp_stmt1435.StateMachine;

			global::Evtero.Events.Event __temp_Event1436 = new global::Evtero.Events.ParamEvent<string>( "logo9" );

			__temp_BaseState1435.SendEvent(__temp_Event1436);
		}

		public virtual void league_Logo260()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1437 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1437 = __temp_stmt1437.StateMachine;

			global::Evtero.Events.Event __temp_Event1438 = new global::Evtero.Events.ParamEvent<string>( "logo260" );

			__temp_BaseState1437.SendEvent(__temp_Event1438);
		}

		public virtual void league_Logo270()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1439 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1439 = __temp_stmt1439.StateMachine;

			global::Evtero.Events.Event __temp_Event1440 = new global::Evtero.Events.ParamEvent<string>( "logo270" );

			__temp_BaseState1439.SendEvent(__temp_Event1440);
		}

		public virtual void league_Logo280()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1441 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1441 = __temp_stmt1441.StateMachine;

			global::Evtero.Events.Event __temp_Event1442 = new global::Evtero.Events.ParamEvent<string>( "logo280" );

			__temp_BaseState1441.SendEvent(__temp_Event1442);
		}

		/// <summary>
		/// league_Logo10 sends "logo10", which differs from league_Logo100's "logo100" only in its
		/// last character. The names are plain strings, so a mistyped one still compiles.
		/// </summary>
		public virtual void league_Logo10()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1443 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1443 = __temp_stmt1443.StateMachine;

			global::Evtero.Events.Event __temp_Event1444 = new global::Evtero.Events.ParamEvent<string>( "logo10" );

			__temp_BaseState1443.SendEvent(__temp_Event1444);
		}

		/// <summary>
		/// league_Logo290 sends "logo290", the highest number among the league events.
		/// </summary>
		public virtual void league_Logo290()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1445 = this.league;
			
            global::Evtero.Fsm.BaseState __temp_BaseState1445 = __temp_stmt1445.StateMachine;

			global::Evtero.Events.Event __temp_Event1446 = new global::Evtero.Events.ParamEvent<string>( "logo290" );

			__temp_BaseState1445.SendEvent(__temp_Event1446);
		}

		/// <summary>
		/// Built once per type when the class is first used. An outer DynamicObject holds an inner
		/// DynamicObject, whose single value is an Array containing the asset path; that path is
		/// the only text in it.
		/// </summary>
		public static object __meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/logoLeagueOpponents.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
	}
}
