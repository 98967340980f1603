/*
 * Wraps the sceneMissionInfoSpecial scene. Its asset path is recorded in __meta__, and
 * initializeComponents resolves mission from the root. The button, background and two
 * LayeredBitmap2TextNode texts come from inside mission, and backgroundCont comes from inside
 * background. The event methods send string events to the state machines of mission, btnClick and
 * background. No method here sets text on txtInfo or txtTitle. Event methods read fields that stay
 * null until initializeComponents runs.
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
	 public  partial class SceneMissionInfoSpecialView : UIControl, IInjectable {
		public SceneMissionInfoSpecialView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SceneMissionInfoSpecialView(){
			// A one-element array containing the scene path is held by the inner DynamicObject,
			// which is then wrapped by the outer one stored as __meta__.
			object __temp_anon8 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/Mission/sceneMissionInfoSpecial.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon8}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string mission_instance_name = "mission";
			// Every later lookup searches beneath mission, so this assignment has to come first.
			this.mission = _sceneObject.FindById<ControlNode>(mission_instance_name);
			string btnClick_instance_name = "btnClick";
			btnClick = ((AbstractNode) mission) .FindById<ButtonNode>(btnClick_instance_name);
			string background_instance_name = "background";
			background = ((AbstractNode) mission) .FindById<ControlNode>(background_instance_name);
			string txtInfo_instance_name = "txtInfo";
			// txtInfo and txtTitle are typed LayeredBitmap2TextNode here, where the bad-beat views
			// use BitmapTextNode for txtTitle.
			txtInfo = ((AbstractNode) mission) .FindById<LayeredBitmap2TextNode>(txtInfo_instance_name);
			string txtTitle_instance_name = "txtTitle";
			txtTitle = ((AbstractNode) mission) .FindById<LayeredBitmap2TextNode>(txtTitle_instance_name);
			string backgroundCont_instance_name = "backgroundCont";
			// backgroundCont is scoped to background, which is assigned two lookups earlier.
			backgroundCont = ((AbstractNode) background) .FindById<ContainerNode>(backgroundCont_instance_name);
			// The base initialization starts only once all six fields are populated.
			base.initializeComponents();
		}
		
		
        public  ControlNode mission;
        
        public  ButtonNode btnClick;
        
        public  ControlNode background;
        
        public  LayeredBitmap2TextNode txtInfo;
        
        public  LayeredBitmap2TextNode txtTitle;
        
        public  ContainerNode backgroundCont;
	
        
        /// <summary>
        /// Sends a new ParamEvent&lt;string&gt; to mission's StateMachine. The mission events here
        /// are "empty_mission", "show_mission" and "hide_mission".
        /// </summary>
        public virtual void mission_EmptyMission(){
        	ControlNode __temp_stmt27 = this.mission;
        	BaseState __temp_odecl28 = __temp_stmt27.StateMachine;
        	Event __temp_odecl29 = (Event)new ParamEvent<string>("empty_mission");
        	__temp_odecl28.SendEvent(__temp_odecl29);
        }
        
        public virtual void mission_ShowMission(){
        	ControlNode __temp_stmt38 = this.mission;
        	BaseState __temp_odecl39 = __temp_stmt38.StateMachine;
        	Event __temp_odecl40 = (Event)new ParamEvent<string>("show_mission");
        	__temp_odecl39.SendEvent(__temp_odecl40);
        }
        
        public virtual void mission_HideMission(){
        	ControlNode __temp_stmt47 = this.mission;
        	BaseState __temp_odecl48 = __temp_stmt47.StateMachine;
        	Event __temp_odecl49 = (Event)new ParamEvent<string>("hide_mission");
        	__temp_odecl48.SendEvent(__temp_odecl49);
        }
        
        public virtual void btnClick_Up(){
        	ButtonNode __temp_expr50 = this.btnClick;
        	// The ButtonNode is cast to ControlNode to reach its StateMachine, which then receives
        	// "up".
        	ControlNode __temp_stmt51 = (ControlNode)__temp_expr50;
        	BaseState __temp_odecl52 = __temp_stmt51.StateMachine;
        	Event __temp_odecl53 = (Event)new ParamEvent<string>("up");
        	__temp_odecl52.SendEvent(__temp_odecl53);
        }
        
        public virtual void background_Default(){
        	ControlNode __temp_stmt54 = this.background;
        	BaseState __temp_odecl55 = __temp_stmt54.StateMachine;
        	Event __temp_odecl56 = (Event)new ParamEvent<string>("default");
        	__temp_odecl55.SendEvent(__temp_odecl56);
        }
        
        /// <summary>
        /// "downloaded" and "default" are the two events this class sends to background.
        /// </summary>
        public virtual void background_Downloaded(){
        	ControlNode __temp_stmt57 = this.background;
        	BaseState __temp_odecl58 = __temp_stmt57.StateMachine;
        	Event __temp_odecl59 = (Event)new ParamEvent<string>("downloaded");
        	__temp_odecl58.SendEvent(__temp_odecl59);
        }
        
	 } 
}
