/*
 * Switches the background of a select-table room scene by sending named string events to the state
 * machine of one control node. initializeComponents looks up the node with id "bgLeague" inside
 * the scene object. Each public method after it builds a ParamEvent carrying one fixed room name
 * and sends it to that node's state machine. The methods share only the bgLeague field, so
 * initializeComponents must run before any of them.
 */
using System;
using Evtero.Scene.V3;
using sydenor.common.ui;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Content;
using hxautofac;

namespace heat.views.lobby.selectTable.roomBackgrounds{
	public class SceneTableBackgroundsSpecialView : UIControl , hxautofac.IInjectable{

		/// <summary>
		/// Built once by the static constructor; the only string inside it is the path of this
		/// view's scene object file.
		/// </summary>
		public static object __meta__;

		static SceneTableBackgroundsSpecialView(){
			unchecked{
				// Two nested dynamic objects keyed by numeric ids, each with empty int and double
				// arrays; the inner one wraps the path in a one-item array.
				__meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new global::Array<object>(new object[]{ "Lobby/SelectTable/RoomBackgrounds/sceneTableBackgroundsSpecial.object" }) }, new int[]{  }, new double[]{  }) }, new int[]{  }, new double[]{  });
			}
			
		}

		public SceneTableBackgroundsSpecialView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(rootSceneObject, contentManager){
		}
		/// <summary>
		/// Stays null until initializeComponents assigns it, and every event method below
		/// dereferences it, so an earlier call throws NullReferenceException.
		/// </summary>
		public Evtero.Scene.V3.ControlNode bgLeague;

		public override void initializeComponents(){
			unchecked{
				string bgLeagueName = "bgLeague";
				// Assigned before the base call, so the field already holds the node while the
				// base initialization runs.
				this.bgLeague = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(bgLeagueName);
				base.initializeComponents();
			}
			
		}

		/// <summary>
		/// Sends "room_Royal". The methods below differ only in this string, and each call creates
		/// a new event object.
		/// </summary>
		public virtual void bgLeague_RoomRoyal(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomRoyal_eventObject = new Evtero.Events.ParamEvent<string>("room_Royal");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomRoyal_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomReverse(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomReverse_eventObject = new Evtero.Events.ParamEvent<string>("room_Reverse");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomReverse_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomHeroZero(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomHeroZero_eventObject = new Evtero.Events.ParamEvent<string>("room_HeroZero");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomHeroZero_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomRedAttack(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomRedAttack_eventObject = new Evtero.Events.ParamEvent<string>("room_RedAttack");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomRedAttack_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomBlackAttack(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomBlackAttack_eventObject = new Evtero.Events.ParamEvent<string>("room_BlackAttack");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomBlackAttack_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomTurboHeat(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomTurboHeat_eventObject = new Evtero.Events.ParamEvent<string>("room_TurboHeat");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomTurboHeat_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomCrazyPineapple(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomCrazyPineapple_eventObject = new Evtero.Events.ParamEvent<string>("room_CrazyPineapple");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomCrazyPineapple_eventObject);
			}
			
		}


		public virtual void bgLeague_RoomHeroRoyale(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomHeroRoyale_eventObject = new Evtero.Events.ParamEvent<string>("room_HeroRoyale");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomHeroRoyale_eventObject);
			}
			
		}


	}
}
