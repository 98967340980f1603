/*
 * Wraps the sceneIGBadBeatBig scene. The static constructor records its asset path in __meta__,
 * and initializeComponents resolves named nodes into public fields. Every other method pushes one
 * named string event into a single node's state machine. Lookups descend a tree: mission comes
 * from the root scene object, five nodes come from inside mission, and backgroundCont comes from
 * inside background, so the assignments must keep this order. The event methods dereference these
 * fields, so calling them before initializeComponents has run throws NullReferenceException.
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
	 public  partial class SceneIGBadBeatBigView : UIControl, IInjectable {
		public SceneIGBadBeatBigView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SceneIGBadBeatBigView(){
			// The inner DynamicObject carries a one-element array whose only entry is the scene
			// path. It is wrapped in a second DynamicObject that is stored as __meta__.
			object __temp_anon6 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/Mission/sceneIGBadBeatBig.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon6}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string mission_instance_name = "mission";
			// Only mission is searched from the root scene object; every later lookup starts from
			// a node found here.
			this.mission = _sceneObject.FindById<ControlNode>(mission_instance_name);
			string btnClick_instance_name = "btnClick";
			// This search is scoped to mission rather than the whole scene, which is why mission
			// must be assigned first.
			btnClick = ((AbstractNode) mission) .FindById<ButtonNode>(btnClick_instance_name);
			string background_instance_name = "background";
			background = ((AbstractNode) mission) .FindById<ControlNode>(background_instance_name);
			string txtTitle_instance_name = "txtTitle";
			txtTitle = ((AbstractNode) mission) .FindById<BitmapTextNode>(txtTitle_instance_name);
			string txtValueReward_instance_name = "txtValueReward";
			txtValueReward = ((AbstractNode) mission) .FindById<BitmapTextNode>(txtValueReward_instance_name);
			string fire_instance_name = "fire";
			fire = ((AbstractNode) mission) .FindById<ControlNode>(fire_instance_name);
			string backgroundCont_instance_name = "backgroundCont";
			// backgroundCont sits one level deeper, under background, so it can only be looked up
			// after background is set.
			backgroundCont = ((AbstractNode) background) .FindById<ContainerNode>(backgroundCont_instance_name);
			// The base call comes last, after all seven fields hold their nodes.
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
        /// Builds a fresh ParamEvent&lt;string&gt; named "empty_mission" and sends it to mission's
        /// own StateMachine. The sibling methods differ only in the event name and in the node
        /// whose state machine receives it.
        /// </summary>
        public virtual void mission_EmptyMission(){
        	ControlNode __temp_stmt10 = this.mission;
        	BaseState __temp_odecl11 = __temp_stmt10.StateMachine;
        	Event __temp_odecl12 = (Event)new ParamEvent<string>("empty_mission");
        	__temp_odecl11.SendEvent(__temp_odecl12);
        }
        
        public virtual void mission_ShowMission(){
        	ControlNode __temp_stmt21 = this.mission;
        	BaseState __temp_odecl22 = __temp_stmt21.StateMachine;
        	Event __temp_odecl23 = (Event)new ParamEvent<string>("show_mission");
        	__temp_odecl22.SendEvent(__temp_odecl23);
        }
        
        /// <summary>
        /// "collect_mission" is the third mission event here, alongside "empty_mission" and
        /// "show_mission".
        /// </summary>
        public virtual void mission_CollectMission(){
        	ControlNode __temp_stmt32 = this.mission;
        	BaseState __temp_odecl33 = __temp_stmt32.StateMachine;
        	Event __temp_odecl34 = (Event)new ParamEvent<string>("collect_mission");
        	__temp_odecl33.SendEvent(__temp_odecl34);
        }
        
        public virtual void btnClick_Up(){
        	ButtonNode __temp_expr35 = this.btnClick;
        	// btnClick is read through a ControlNode cast to reach StateMachine; "up" is the event
        	// name sent to buttons throughout these views.
        	ControlNode __temp_stmt36 = (ControlNode)__temp_expr35;
        	BaseState __temp_odecl37 = __temp_stmt36.StateMachine;
        	Event __temp_odecl38 = (Event)new ParamEvent<string>("up");
        	__temp_odecl37.SendEvent(__temp_odecl38);
        }
        
        /// <summary>
        /// The "default" and "downloaded" events go to background's state machine, not to
        /// mission's.
        /// </summary>
        public virtual void background_Default(){
        	ControlNode __temp_stmt39 = this.background;
        	BaseState __temp_odecl40 = __temp_stmt39.StateMachine;
        	Event __temp_odecl41 = (Event)new ParamEvent<string>("default");
        	__temp_odecl40.SendEvent(__temp_odecl41);
        }
        
        public virtual void background_Downloaded(){
        	ControlNode __temp_stmt42 = this.background;
        	BaseState __temp_odecl43 = __temp_stmt42.StateMachine;
        	Event __temp_odecl44 = (Event)new ParamEvent<string>("downloaded");
        	__temp_odecl43.SendEvent(__temp_odecl44);
        }
        
        /// <summary>
        /// The "empty_flame" and "flame" events target fire, the only node among these fields that
        /// is specific to the bad-beat scenes.
        /// </summary>
        public virtual void fire_EmptyFlame(){
        	ControlNode __temp_stmt45 = this.fire;
        	BaseState __temp_odecl46 = __temp_stmt45.StateMachine;
        	Event __temp_odecl47 = (Event)new ParamEvent<string>("empty_flame");
        	__temp_odecl46.SendEvent(__temp_odecl47);
        }
        
        public virtual void fire_Flame(){
        	ControlNode __temp_stmt48 = this.fire;
        	BaseState __temp_odecl49 = __temp_stmt48.StateMachine;
        	Event __temp_odecl50 = (Event)new ParamEvent<string>("flame");
        	__temp_odecl49.SendEvent(__temp_odecl50);
        }
        
	 } 
}
