/*
 * Wraps the sceneMissionProgress scene. The static constructor stores its asset path in __meta__,
 * and initializeComponents resolves a three-level node tree: mission from the root; btnClick,
 * background and progressBar from inside mission; backgroundCont from background; and the two
 * ProgressBarNode children progress0 and progress1 from progressBar. Each event method sends one
 * named string event to the state machine of mission, btnClick, background or progressBar. None of
 * them touch progress0 or progress1 directly. Because the event methods read the fields, they need
 * initializeComponents to have run first.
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
	 public  partial class SceneMissionProgressView : UIControl, IInjectable {
		public SceneMissionProgressView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SceneMissionProgressView(){
			// The scene path sits as the single element of an array inside the inner
			// DynamicObject; the outer DynamicObject is kept as __meta__.
			object __temp_anon7 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/Mission/sceneMissionProgress.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon7}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string mission_instance_name = "mission";
			// mission is searched from the root, and all other nodes are searched beneath it or
			// its children.
			this.mission = _sceneObject.FindById<ControlNode>(mission_instance_name);
			string btnClick_instance_name = "btnClick";
			btnClick = ((AbstractNode) mission) .FindById<ButtonNode>(btnClick_instance_name);
			string background_instance_name = "background";
			background = ((AbstractNode) mission) .FindById<ControlNode>(background_instance_name);
			string progressBar_instance_name = "progressBar";
			// progressBar is found inside mission, and the two ProgressBarNode lookups below are
			// scoped to it.
			progressBar = ((AbstractNode) mission) .FindById<ControlNode>(progressBar_instance_name);
			string backgroundCont_instance_name = "backgroundCont";
			backgroundCont = ((AbstractNode) background) .FindById<ContainerNode>(backgroundCont_instance_name);
			string progress0_instance_name = "progress0";
			// progress0 and progress1 share the parent progressBar, so progressBar must already be
			// assigned.
			progress0 = ((AbstractNode) progressBar) .FindById<ProgressBarNode>(progress0_instance_name);
			string progress1_instance_name = "progress1";
			progress1 = ((AbstractNode) progressBar) .FindById<ProgressBarNode>(progress1_instance_name);
			// The base call runs last, after all seven fields are filled.
			base.initializeComponents();
		}
		
		
        public  ControlNode mission;
        
        public  ButtonNode btnClick;
        
        public  ControlNode background;
        
        public  ControlNode progressBar;
        
        public  ContainerNode backgroundCont;
        
        public  ProgressBarNode progress0;
        
        public  ProgressBarNode progress1;
	
        
        /// <summary>
        /// Sends a new ParamEvent&lt;string&gt; "empty_mission" to mission's StateMachine;
        /// "show_mission" and "hide_mission" follow the same pattern.
        /// </summary>
        public virtual void mission_EmptyMission(){
        	ControlNode __temp_stmt24 = this.mission;
        	BaseState __temp_odecl25 = __temp_stmt24.StateMachine;
        	Event __temp_odecl26 = (Event)new ParamEvent<string>("empty_mission");
        	__temp_odecl25.SendEvent(__temp_odecl26);
        }
        
        public virtual void mission_ShowMission(){
        	ControlNode __temp_stmt35 = this.mission;
        	BaseState __temp_odecl36 = __temp_stmt35.StateMachine;
        	Event __temp_odecl37 = (Event)new ParamEvent<string>("show_mission");
        	__temp_odecl36.SendEvent(__temp_odecl37);
        }
        
        public virtual void mission_HideMission(){
        	ControlNode __temp_stmt46 = this.mission;
        	BaseState __temp_odecl47 = __temp_stmt46.StateMachine;
        	Event __temp_odecl48 = (Event)new ParamEvent<string>("hide_mission");
        	__temp_odecl47.SendEvent(__temp_odecl48);
        }
        
        public virtual void btnClick_Up(){
        	ButtonNode __temp_expr49 = this.btnClick;
        	// The ButtonNode is reached as a ControlNode so that its StateMachine can receive
        	// "up".
        	ControlNode __temp_stmt50 = (ControlNode)__temp_expr49;
        	BaseState __temp_odecl51 = __temp_stmt50.StateMachine;
        	Event __temp_odecl52 = (Event)new ParamEvent<string>("up");
        	__temp_odecl51.SendEvent(__temp_odecl52);
        }
        
        /// <summary>
        /// background accepts "default" here and "downloaded" in the next method.
        /// </summary>
        public virtual void background_Default(){
        	ControlNode __temp_stmt53 = this.background;
        	BaseState __temp_odecl54 = __temp_stmt53.StateMachine;
        	Event __temp_odecl55 = (Event)new ParamEvent<string>("default");
        	__temp_odecl54.SendEvent(__temp_odecl55);
        }
        
        public virtual void background_Downloaded(){
        	ControlNode __temp_stmt56 = this.background;
        	BaseState __temp_odecl57 = __temp_stmt56.StateMachine;
        	Event __temp_odecl58 = (Event)new ParamEvent<string>("downloaded");
        	__temp_odecl57.SendEvent(__temp_odecl58);
        }
        
        /// <summary>
        /// Sends "progress0" to progressBar's own state machine, not to the progress0 node. The
        /// next method sends "progress1" the same way.
        /// </summary>
        public virtual void progressBar_Progress0(){
        	ControlNode __temp_stmt59 = this.progressBar;
        	BaseState __temp_odecl60 = __temp_stmt59.StateMachine;
        	Event __temp_odecl61 = (Event)new ParamEvent<string>("progress0");
        	__temp_odecl60.SendEvent(__temp_odecl61);
        }
        
        public virtual void progressBar_Progress1(){
        	ControlNode __temp_stmt62 = this.progressBar;
        	BaseState __temp_odecl63 = __temp_stmt62.StateMachine;
        	Event __temp_odecl64 = (Event)new ParamEvent<string>("progress1");
        	__temp_odecl63.SendEvent(__temp_odecl64);
        }
        
	 } 
}
