/*
 * Binds three nested nodes of the scene whose asset path, Lobby/Games/userCards.object, is carried
 * in __meta__, and sends named events to two of them. initializeComponents resolves sceneCards
 * from the root, then cards inside sceneCards, then cardValue inside cards. The sceneCards_
 * methods send their event to sceneCards's state machine, while the cards_ methods send suit names
 * to the state machine of cards. No event method works until initializeComponents has run, because
 * until then the fields are null.
 */
using System;
using haxe.lang;
using Evtero.Scene.V3;

namespace heat.views.lobby.games
{
	public class UserCardsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Only hands both arguments to UIControl. The three node fields stay null here and are
		/// filled in by initializeComponents.
		/// </summary>
		public UserCardsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
		}

		/// <summary>
		/// Outer node, searched for directly under the root. It is the starting point of the cards
		/// lookup and the target of every sceneCards_ event.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode sceneCards;

		/// <summary>
		/// Found inside sceneCards rather than under the root. It receives the suit events on its
		/// own state machine, which is a different object from the one the sceneCards_ methods
		/// address.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode cards;

		/// <summary>
		/// Found inside cards. No code in this class reads or writes this node after the lookup, so
		/// any text it shows is set elsewhere through this public field.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode cardValue;

		public override void initializeComponents()
		{
			string @__temp_id_7 = "sceneCards";

			this.sceneCards = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(@__temp_id_7);
			string @__temp_id_8 = "cards";

			// Searches from sceneCards, not from the root. If this line were moved above the
			// previous one, FindById would be called on a null field and throw
			// NullReferenceException.
			this.cards = this.sceneCards.FindById<global::Evtero.Scene.V3.ControlNode>(@__temp_id_8);
			string @__temp_id_9 = "cardValue";

			// Depends in the same way on cards having been assigned on the line before.
			this.cardValue = this.cards.FindById<global::Evtero.Scene.V3.BitmapTextNode>(@__temp_id_9);
			// The base call comes after all three fields are set, so any code it reaches sees them
			// assigned.
			base.initializeComponents();
		}

		/// <summary>
		/// The method suffix becomes the event text in lower case, with an underscore between
		/// words. For example, sceneCards_Empty sends "empty" and sceneCards_HideSmall sends
		/// "hide_small".
		/// </summary>
		public virtual void sceneCards_Empty()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1385 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1385 = __temp_stmt1385.StateMachine;

			global::Evtero.Events.Event __temp_Event1386 = new global::Evtero.Events.ParamEvent<string>( "empty" );

			__temp_BaseState1385.SendEvent(__temp_Event1386);
		}

		public virtual void sceneCards_Static()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1387 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1387 = __temp_stmt1387.StateMachine;

			global::Evtero.Events.Event __temp_Event1388 = new global::Evtero.Events.ParamEvent<string>( "static" );

			__temp_BaseState1387.SendEvent(__temp_Event1388);
		}

		/// <summary>
		/// "back" and "back_small" (from sceneCards_BackSmall) are separate strings and therefore
		/// separate events, just as "show" and "show_small" are.
		/// </summary>
		public virtual void sceneCards_Back()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1389 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1389 = __temp_stmt1389.StateMachine;

			global::Evtero.Events.Event __temp_Event1390 = new global::Evtero.Events.ParamEvent<string>( "back" );

			__temp_BaseState1389.SendEvent(__temp_Event1390);
		}

		public virtual void sceneCards_Show()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1391 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1391 = __temp_stmt1391.StateMachine;

			global::Evtero.Events.Event __temp_Event1392 = new global::Evtero.Events.ParamEvent<string>( "show" );

			__temp_BaseState1391.SendEvent(__temp_Event1392);
		}

		public virtual void sceneCards_Flip()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1393 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1393 = __temp_stmt1393.StateMachine;

			global::Evtero.Events.Event __temp_Event1394 = new global::Evtero.Events.ParamEvent<string>( "flip" );

			__temp_BaseState1393.SendEvent(__temp_Event1394);
		}

		public virtual void sceneCards_HideSmall()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1395 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1395 = __temp_stmt1395.StateMachine;

			global::Evtero.Events.Event __temp_Event1396 = new global::Evtero.Events.ParamEvent<string>( "hide_small" );

			__temp_BaseState1395.SendEvent(__temp_Event1396);
		}

		/// <summary>
		/// sceneCards_Win and sceneCards_HideWin only send "win" and "hide_win". Nothing here
		/// requires them to be called in pairs or in a given order.
		/// </summary>
		public virtual void sceneCards_Win()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1397 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1397 = __temp_stmt1397.StateMachine;

			global::Evtero.Events.Event __temp_Event1398 = new global::Evtero.Events.ParamEvent<string>( "win" );

			__temp_BaseState1397.SendEvent(__temp_Event1398);
		}

		public virtual void sceneCards_HideWin()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1399 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1399 = __temp_stmt1399.StateMachine;

			global::Evtero.Events.Event __temp_Event1400 = new global::Evtero.Events.ParamEvent<string>( "hide_win" );

			__temp_BaseState1399.SendEvent(__temp_Event1400);
		}

		/// <summary>
		/// sceneCards_Dimmed sends "dimmed" and sceneCards_HideDimmed sends "hide_dimmed"; each
		/// call is independent of the ones before it.
		/// </summary>
		public virtual void sceneCards_Dimmed()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1401 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1401 = __temp_stmt1401.StateMachine;

			global::Evtero.Events.Event __temp_Event1402 = new global::Evtero.Events.ParamEvent<string>( "dimmed" );

			__temp_BaseState1401.SendEvent(__temp_Event1402);
		}

		public virtual void sceneCards_HideDimmed()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1403 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1403 = __temp_stmt1403.StateMachine;

			global::Evtero.Events.Event __temp_Event1404 = new global::Evtero.Events.ParamEvent<string>( "hide_dimmed" );

			__temp_BaseState1403.SendEvent(__temp_Event1404);
		}

		public virtual void sceneCards_ShowSmall()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1405 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1405 = __temp_stmt1405.StateMachine;

			global::Evtero.Events.Event __temp_Event1406 = new global::Evtero.Events.ParamEvent<string>( "show_small" );

			__temp_BaseState1405.SendEvent(__temp_Event1406);
		}

		/// <summary>
		/// Sends "fall". Like the other sceneCards_ methods, it reads sceneCards and its
		/// StateMachine fresh on each call.
		/// </summary>
		public virtual void sceneCards_Fall()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1407 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1407 = __temp_stmt1407.StateMachine;

			global::Evtero.Events.Event __temp_Event1408 = new global::Evtero.Events.ParamEvent<string>( "fall" );

			__temp_BaseState1407.SendEvent(__temp_Event1408);
		}

		public virtual void sceneCards_BackSmall()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1409 = this.sceneCards;

            global::Evtero.Fsm.BaseState __temp_BaseState1409 = __temp_stmt1409.StateMachine;

			global::Evtero.Events.Event __temp_Event1410 = new global::Evtero.Events.ParamEvent<string>( "back_small" );

			__temp_BaseState1409.SendEvent(__temp_Event1410);
		}

		/// <summary>
		/// Suit events go to cards, not sceneCards, so sending one leaves sceneCards's state
		/// machine untouched. To set a suit and also, say, "flip", a caller calls one method from
		/// each group.
		/// </summary>
		public virtual void cards_Hearts()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1411 = this.cards;

            global::Evtero.Fsm.BaseState __temp_BaseState1411 = __temp_stmt1411.StateMachine;

			global::Evtero.Events.Event __temp_Event1412 = new global::Evtero.Events.ParamEvent<string>( "hearts" );

			__temp_BaseState1411.SendEvent(__temp_Event1412);
		}

		public virtual void cards_Diamonds()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1413 = this.cards;

            global::Evtero.Fsm.BaseState __temp_BaseState1413 = __temp_stmt1413.StateMachine;

			global::Evtero.Events.Event __temp_Event1414 = new global::Evtero.Events.ParamEvent<string>( "diamonds" );

			__temp_BaseState1413.SendEvent(__temp_Event1414);
		}

		public virtual void cards_Spades()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1415 = this.cards;

            global::Evtero.Fsm.BaseState __temp_BaseState1415 = __temp_stmt1415.StateMachine;

			global::Evtero.Events.Event __temp_Event1416 = new global::Evtero.Events.ParamEvent<string>( "spades" );

			__temp_BaseState1415.SendEvent(__temp_Event1416);
		}

		/// <summary>
		/// cards_Clubs sends "clubs"; the four suit methods differ only in this string.
		/// </summary>
		public virtual void cards_Clubs()
		{
			global::Evtero.Scene.V3.ControlNode __temp_stmt1417 = this.cards;

            global::Evtero.Fsm.BaseState __temp_BaseState1417 = __temp_stmt1417.StateMachine;

			global::Evtero.Events.Event __temp_Event1418 = new global::Evtero.Events.ParamEvent<string>( "clubs" );

			__temp_BaseState1417.SendEvent(__temp_Event1418);
		}

		/// <summary>
		/// Same structure as the metadata in LogoLeagueOpponentsView, differing only in the asset
		/// path string.
		/// </summary>
		public static object __meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/userCards.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
	}
}
