/*
 * Wraps the sceneIGBadBeatSmall scene and has the same node tree, fields and event methods as the
 * big variant; only the asset path in __meta__ differs. initializeComponents walks from the root
 * to mission, then inside mission to the button, background, two bitmap texts and fire, and
 * finally inside background to backgroundCont. Each event method sends a ParamEvent<string> to one
 * node's StateMachine. Until initializeComponents has run the fields are null, and calling an
 * event method throws NullReferenceException.
 */
using System;
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Fsm;
using Evtero.Events;

namespace heat.views.lobby.popups.mission{
	 public  partial class SceneIGBadBeatSmallView : UIControl, IInjectable {
		public SceneIGBadBeatSmallView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SceneIGBadBeatSmallView(){
			// A one-element array holding the scene path is wrapped twice in DynamicObject; the
			// outer one is stored as the class-wide __meta__.
			object __temp_anon11 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/Mission/sceneIGBadBeatSmall.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon11}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string mission_instance_name = "mission";
			// This root lookup must happen first, because the next five searches start from
			// mission.
			this.mission = _sceneObject.FindById<ControlNode>(mission_instance_name);
			string btnClick_instance_name = "btnClick";
			btnClick = ((AbstractNode) mission) .FindById<ButtonNode>(btnClick_instance_name);
			string background_instance_name = "background";
			// background is found inside mission and is itself the parent searched for
			// backgroundCont below.
			background = ((AbstractNode) mission) .FindById<ControlNode>(background_instance_name);
			string txtTitle_instance_name = "txtTitle";
			// txtTitle and txtValueReward are BitmapTextNode fields; nothing in this class writes
			// their text.
			txtTitle = ((AbstractNode) mission) .FindById<BitmapTextNode>(txtTitle_instance_name);
			string txtValueReward_instance_name = "txtValueReward";
			txtValueReward = ((AbstractNode) mission) .FindById<BitmapTextNode>(txtValueReward_instance_name);
			string fire_instance_name = "fire";
			fire = ((AbstractNode) mission) .FindById<ControlNode>(fire_instance_name);
			string backgroundCont_instance_name = "backgroundCont";
			// This is the one lookup scoped to background instead of mission.
			backgroundCont = ((AbstractNode) background) .FindById<ContainerNode>(backgroundCont_instance_name);
			// The base call runs after every field is assigned.
			base.initializeComponents();
		}
		
		
        public  ControlNode mission;
        
        public  ButtonNode btnClick;
        
        public  ControlNode background;
        
        public  BitmapTextNode txtTitle;
        
        public  BitmapTextNode txtValueReward;
        
        public  ControlNode fire;
        
        public  ContainerNode backgroundCont;
	
        
        /// <summary>
        /// Each event method reads the target node's StateMachine and sends it a new
        /// ParamEvent&lt;string&gt;. Here the target is mission and the event is "empty_mission".
        /// </summary>
        public virtual void mission_EmptyMission(){
        	ControlNode __temp_stmt14 = this.mission;
        	BaseState __temp_odecl15 = __temp_stmt14.StateMachine;
        	Event __temp_odecl16 = (Event)new ParamEvent<string>("empty_mission");
        	__temp_odecl15.SendEvent(__temp_odecl16);
        }
        
        public virtual void mission_ShowMission(){
        	ControlNode __temp_stmt25 = this.mission;
        	BaseState __temp_odecl26 = __temp_stmt25.StateMachine;
        	Event __temp_odecl27 = (Event)new ParamEvent<string>("show_mission");
        	__temp_odecl26.SendEvent(__temp_odecl27);
        }
        
        /// <summary>
        /// Completes the three mission events: "empty_mission", "show_mission" and
        /// "collect_mission".
        /// </summary>
        public virtual void mission_CollectMission(){
        	ControlNode __temp_stmt36 = this.mission;
        	BaseState __temp_odecl37 = __temp_stmt36.StateMachine;
        	Event __temp_odecl38 = (Event)new ParamEvent<string>("collect_mission");
        	__temp_odecl37.SendEvent(__temp_odecl38);
        }
        
        public virtual void btnClick_Up(){
        	ButtonNode __temp_expr39 = this.btnClick;
        	// The button is cast to ControlNode to reach StateMachine, then receives the "up"
        	// event.
        	ControlNode __temp_stmt40 = (ControlNode)__temp_expr39;
        	BaseState __temp_odecl41 = __temp_stmt40.StateMachine;
        	Event __temp_odecl42 = (Event)new ParamEvent<string>("up");
        	__temp_odecl41.SendEvent(__temp_odecl42);
        }
        
        public virtual void background_Default(){
        	ControlNode __temp_stmt43 = this.background;
        	BaseState __temp_odecl44 = __temp_stmt43.StateMachine;
        	Event __temp_odecl45 = (Event)new ParamEvent<string>("default");
        	__temp_odecl44.SendEvent(__temp_odecl45);
        }
        
        /// <summary>
        /// "downloaded" is the counterpart of "default" on background's state machine.
        /// </summary>
        public virtual void background_Downloaded(){
        	ControlNode __temp_stmt46 = this.background;
        	BaseState __temp_odecl47 = __temp_stmt46.StateMachine;
        	Event __temp_odecl48 = (Event)new ParamEvent<string>("downloaded");
        	__temp_odecl47.SendEvent(__temp_odecl48);
        }
        
        public virtual void fire_EmptyFlame(){
        	ControlNode __temp_stmt49 = this.fire;
        	BaseState __temp_odecl50 = __temp_stmt49.StateMachine;
        	Event __temp_odecl51 = (Event)new ParamEvent<string>("empty_flame");
        	__temp_odecl50.SendEvent(__temp_odecl51);
        }
        
        /// <summary>
        /// "flame" pairs with "empty_flame"; both are sent to fire's own state machine.
        /// </summary>
        public virtual void fire_Flame(){
        	ControlNode __temp_stmt52 = this.fire;
        	BaseState __temp_odecl53 = __temp_stmt52.StateMachine;
        	Event __temp_odecl54 = (Event)new ParamEvent<string>("flame");
        	__temp_odecl53.SendEvent(__temp_odecl54);
        }
        
	 } 
}
