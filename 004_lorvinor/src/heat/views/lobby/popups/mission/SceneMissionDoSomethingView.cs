/*
 * Wraps the sceneMissionDoSomething scene. The static constructor records the asset path in
 * __meta__, and initializeComponents resolves a three-level node tree into public fields. mission
 * comes from the root. btnClick, background and doSomething come from inside mission,
 * backgroundCont from inside background, and btnDoSomething from inside doSomething, so each
 * parent must be found before its children. The event methods push named string events into the
 * state machines of mission, btnClick, background, doSomething or btnDoSomething. None of them may
 * be called before initializeComponents, or they dereference a null field.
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
	 public  partial class SceneMissionDoSomethingView : UIControl, IInjectable {
		public SceneMissionDoSomethingView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SceneMissionDoSomethingView(){
			// The scene path is the single entry of an array held by the inner DynamicObject; the
			// outer DynamicObject becomes __meta__.
			object __temp_anon10 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/Mission/sceneMissionDoSomething.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon10}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string mission_instance_name = "mission";
			// mission is the only node searched from the root; all other lookups are scoped to
			// nodes found after it.
			this.mission = _sceneObject.FindById<ControlNode>(mission_instance_name);
			string btnClick_instance_name = "btnClick";
			btnClick = ((AbstractNode) mission) .FindById<ButtonNode>(btnClick_instance_name);
			string background_instance_name = "background";
			background = ((AbstractNode) mission) .FindById<ControlNode>(background_instance_name);
			string doSomething_instance_name = "doSomething";
			// doSomething is found inside mission and then serves as the parent for
			// btnDoSomething.
			doSomething = ((AbstractNode) mission) .FindById<ControlNode>(doSomething_instance_name);
			string backgroundCont_instance_name = "backgroundCont";
			backgroundCont = ((AbstractNode) background) .FindById<ContainerNode>(backgroundCont_instance_name);
			string btnDoSomething_instance_name = "btnDoSomething";
			// This is the deepest lookup: root, then mission, then doSomething, then
			// btnDoSomething.
			btnDoSomething = ((AbstractNode) doSomething) .FindById<ButtonNode>(btnDoSomething_instance_name);
			// The base call waits until all six fields are set.
			base.initializeComponents();
		}
		
		
        public  ControlNode mission;
        
        public  ButtonNode btnClick;
        
        public  ControlNode background;
        
        public  ControlNode doSomething;
        
        public  ContainerNode backgroundCont;
        
        public  ButtonNode btnDoSomething;
	
        
        /// <summary>
        /// Sends a new ParamEvent&lt;string&gt; "empty_mission" to mission's StateMachine. Unlike
        /// the bad-beat views, the third mission event in this scene is "hide_mission", not
        /// "collect_mission".
        /// </summary>
        public virtual void mission_EmptyMission(){
        	ControlNode __temp_stmt26 = this.mission;
        	BaseState __temp_odecl27 = __temp_stmt26.StateMachine;
        	Event __temp_odecl28 = (Event)new ParamEvent<string>("empty_mission");
        	__temp_odecl27.SendEvent(__temp_odecl28);
        }
        
        public virtual void mission_ShowMission(){
        	ControlNode __temp_stmt37 = this.mission;
        	BaseState __temp_odecl38 = __temp_stmt37.StateMachine;
        	Event __temp_odecl39 = (Event)new ParamEvent<string>("show_mission");
        	__temp_odecl38.SendEvent(__temp_odecl39);
        }
        
        public virtual void mission_HideMission(){
        	ControlNode __temp_stmt48 = this.mission;
        	BaseState __temp_odecl49 = __temp_stmt48.StateMachine;
        	Event __temp_odecl50 = (Event)new ParamEvent<string>("hide_mission");
        	__temp_odecl49.SendEvent(__temp_odecl50);
        }
        
        public virtual void btnClick_Up(){
        	ButtonNode __temp_expr51 = this.btnClick;
        	// btnClick reaches StateMachine through a ControlNode cast; the same pattern is used
        	// for btnDoSomething below.
        	ControlNode __temp_stmt52 = (ControlNode)__temp_expr51;
        	BaseState __temp_odecl53 = __temp_stmt52.StateMachine;
        	Event __temp_odecl54 = (Event)new ParamEvent<string>("up");
        	__temp_odecl53.SendEvent(__temp_odecl54);
        }
        
        public virtual void background_Default(){
        	ControlNode __temp_stmt55 = this.background;
        	BaseState __temp_odecl56 = __temp_stmt55.StateMachine;
        	Event __temp_odecl57 = (Event)new ParamEvent<string>("default");
        	__temp_odecl56.SendEvent(__temp_odecl57);
        }
        
        /// <summary>
        /// The "default" and "downloaded" events both go to background's state machine.
        /// </summary>
        public virtual void background_Downloaded(){
        	ControlNode __temp_stmt58 = this.background;
        	BaseState __temp_odecl59 = __temp_stmt58.StateMachine;
        	Event __temp_odecl60 = (Event)new ParamEvent<string>("downloaded");
        	__temp_odecl59.SendEvent(__temp_odecl60);
        }
        
        /// <summary>
        /// doSomething's state machine receives "button0" here and "button1" in the next method;
        /// these two names are the only events this class sends to that node.
        /// </summary>
        public virtual void doSomething_Button0(){
        	ControlNode __temp_stmt61 = this.doSomething;
        	BaseState __temp_odecl62 = __temp_stmt61.StateMachine;
        	Event __temp_odecl63 = (Event)new ParamEvent<string>("button0");
        	__temp_odecl62.SendEvent(__temp_odecl63);
        }
        
        public virtual void doSomething_Button1(){
        	ControlNode __temp_stmt64 = this.doSomething;
        	BaseState __temp_odecl65 = __temp_stmt64.StateMachine;
        	Event __temp_odecl66 = (Event)new ParamEvent<string>("button1");
        	__temp_odecl65.SendEvent(__temp_odecl66);
        }
        
        /// <summary>
        /// Sends "up" to btnDoSomething's own state machine, which is separate from btnClick's even
        /// though the event name is the same.
        /// </summary>
        public virtual void btnDoSomething_Up(){
        	ButtonNode __temp_expr67 = this.btnDoSomething;
        	ControlNode __temp_stmt68 = (ControlNode)__temp_expr67;
        	BaseState __temp_odecl69 = __temp_stmt68.StateMachine;
        	Event __temp_odecl70 = (Event)new ParamEvent<string>("up");
        	__temp_odecl69.SendEvent(__temp_odecl70);
        }
        
	 } 
}
