/*
 * Switches the background of a select-table room scene by sending named string events to the state
 * machine of one control node, with numbered rooms plus a royal room. initializeComponents looks
 * up the node with id "bgLeague" inside the scene object. Each public method after it builds a
 * ParamEvent carrying one fixed room name and sends it to that node's state machine. The methods
 * share only the bgLeague field, so initializeComponents must run first.
 */
using System;
using Evtero.Scene.V3;
using sydenor.common.ui;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Content;
using hxautofac;

namespace heat.views.lobby.selectTable.roomBackgrounds{
	public class SceneTableBackgroundsView : UIControl , hxautofac.IInjectable{

		/// <summary>
		/// Built once by the static constructor; the only string inside it is the path of this
		/// view's scene object file, which differs from the special variant's file.
		/// </summary>
		public static object __meta__;

		static SceneTableBackgroundsView(){
			unchecked{
				__meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new global::Array<object>(new object[]{ "Lobby/SelectTable/RoomBackgrounds/sceneTableBackgrounds.object" }) }, new int[]{  }, new double[]{  }) }, new int[]{  }, new double[]{  });
			}
			
		}

		public SceneTableBackgroundsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(rootSceneObject, contentManager){
		}
		/// <summary>
		/// Stays null until initializeComponents assigns it, and every event method dereferences
		/// it, so an earlier call throws NullReferenceException.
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
		/// Sends "room_0". The digit in each method name matches the digit in its event string,
		/// from Room0 with "room_0" through Room8 with "room_8", and each call creates a new event
		/// object.
		/// </summary>
		public virtual void bgLeague_Room0(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room0_eventObject = new Evtero.Events.ParamEvent<string>("room_0");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room0_eventObject);
			}
			
		}


		public virtual void bgLeague_Room1(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room1_eventObject = new Evtero.Events.ParamEvent<string>("room_1");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room1_eventObject);
			}
			
		}


		public virtual void bgLeague_Room2(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room2_eventObject = new Evtero.Events.ParamEvent<string>("room_2");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room2_eventObject);
			}
			
		}


		public virtual void bgLeague_Room3(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room3_eventObject = new Evtero.Events.ParamEvent<string>("room_3");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room3_eventObject);
			}
			
		}


		public virtual void bgLeague_Room4(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room4_eventObject = new Evtero.Events.ParamEvent<string>("room_4");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room4_eventObject);
			}
			
		}


		public virtual void bgLeague_Room5(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room5_eventObject = new Evtero.Events.ParamEvent<string>("room_5");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room5_eventObject);
			}
			
		}


		public virtual void bgLeague_Room6(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room6_eventObject = new Evtero.Events.ParamEvent<string>("room_6");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room6_eventObject);
			}
			
		}


		public virtual void bgLeague_Room7(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room7_eventObject = new Evtero.Events.ParamEvent<string>("room_7");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room7_eventObject);
			}
			
		}


		public virtual void bgLeague_Room8(){
			unchecked{
				global::Evtero.Events.Event bgLeague_Room8_eventObject = new Evtero.Events.ParamEvent<string>("room_8");
				this.bgLeague.StateMachine.SendEvent(bgLeague_Room8_eventObject);
			}
			
		}


		/// <summary>
		/// Sends the same "room_Royal" string as the royal method of the special variant, but to
		/// this view's own bgLeague node.
		/// </summary>
		public virtual void bgLeague_RoomRoyal(){
			unchecked{
				global::Evtero.Events.Event bgLeague_RoomRoyal_eventObject = new Evtero.Events.ParamEvent<string>("room_Royal");
				this.bgLeague.StateMachine.SendEvent(bgLeague_RoomRoyal_eventObject);
			}
			
		}


	}
}
