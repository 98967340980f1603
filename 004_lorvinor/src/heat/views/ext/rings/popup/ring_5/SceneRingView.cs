/*
 * Binds the named nodes of a ring popup scene to typed fields, and gives one method per animation
 * state that sends a string event to a node's state machine. The node tree, field types and event
 * names match the ring_2 view; the only difference is that the static constructor stores
 * "Ext/Rings/Popup/Ring_5/sceneRing.object" in __meta__. Fields stay null until
 * initializeComponents assigns them, so state methods must not run before it. screenRing is found
 * from the root, and every other node from screenRing or a node beneath it.
 */
#pragma warning disable 109
using haxe.lang;
namespace heat.views.ext.rings.popup.ring_5{
	public class SceneRingView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		static SceneRingView() {
			// One-entry inner object holding a one-element array with the Ring_5 scene object
			// path; the two empty arrays give it no other entries.
			object metaObj0000 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Popup/Ring_5/sceneRing.object"})}, new int[0], new double[0]);
			// The outer object wraps the inner one under a single entry, so readers of __meta__
			// find the path two levels down.
			global::heat.views.ext.rings.popup.ring_5.SceneRingView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{metaObj0000}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Set once in the static constructor, before the class is first used.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Hands the root node and content manager to UIControl unchanged; node fields are assigned
		/// later by initializeComponents.
		/// </summary>
		public SceneRingView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode screenRing;
		
		public  global::Evtero.Scene.V3.ControlNode stand;
		
		public  global::Evtero.Scene.V3.ControlNode ring;
		
		public  global::Evtero.Scene.V3.ControlNode dataPanel;
		
		/// <summary>
		/// Held as a ContainerNode and found under ring, unlike the other parts, which sit under
		/// dataPanel or screenRing.
		/// </summary>
		public  global::Evtero.Scene.V3.ContainerNode ringVideo;
		
		public  global::Evtero.Scene.V3.ControlNode lockInfo;
		
		public  global::Evtero.Scene.V3.LayeredBitmap2TextNode txtRingPrize;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode lockBtn;
		
		public  global::Evtero.Scene.V3.ControlNode timer;
		
		public  global::Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		
		public  global::Evtero.Scene.V3.LayeredBitmap2TextNode txtProgress;
		
		public  global::Evtero.Scene.V3.LayeredBitmap2TextNode txtMissionPrize;
		
		public  global::Evtero.Scene.V3.ControlNode ringPoints;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtLevel;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtTimer;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtTargetRingPoints;
		
		public  global::Evtero.Scene.V3.LayeredBitmap2TextNode txtCurrentRingPoints;
		
		/// <summary>
		/// Lookups run parent first: each later FindById searches a field set by an earlier line,
		/// so moving a child's lookup above its parent's would call FindById on null.
		/// </summary>
		public override   void initializeComponents(){
			string name = "screenRing";
			// The only lookup made on the scene root; everything after it searches within
			// screenRing or a node below it.
			this.screenRing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(name);
			string name1 = "stand";
			this.stand = this.screenRing.FindById<global::Evtero.Scene.V3.ControlNode>(name1);
			string name2 = "ring";
			this.ring = this.screenRing.FindById<global::Evtero.Scene.V3.ControlNode>(name2);
			string name3 = "dataPanel";
			this.dataPanel = this.screenRing.FindById<global::Evtero.Scene.V3.ControlNode>(name3);
			string name4 = "ringVideo";
			// Must stay after the ring lookup, because ringVideo is searched inside ring.
			this.ringVideo = this.ring.FindById<global::Evtero.Scene.V3.ContainerNode>(name4);
			string name5 = "lockInfo";
			// lockInfo, timer and ringPoints must be set here, before the four text lookups below
			// that search inside them.
			this.lockInfo = this.dataPanel.FindById<global::Evtero.Scene.V3.ControlNode>(name5);
			string name6 = "txtRingPrize";
			this.txtRingPrize = this.dataPanel.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(name6);
			string name7 = "lockBtn";
			this.lockBtn = this.dataPanel.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(name7);
			string name8 = "timer";
			this.timer = this.dataPanel.FindById<global::Evtero.Scene.V3.ControlNode>(name8);
			string name9 = "progress";
			this.progress = this.dataPanel.FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(name9);
			string name10 = "txtProgress";
			this.txtProgress = this.dataPanel.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(name10);
			string name11 = "txtMissionPrize";
			this.txtMissionPrize = this.dataPanel.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(name11);
			string name12 = "ringPoints";
			this.ringPoints = this.dataPanel.FindById<global::Evtero.Scene.V3.ControlNode>(name12);
			string name13 = "txtLevel";
			// txtLevel, txtTimer and both ring point texts come from the sub-containers, not from
			// dataPanel directly.
			this.txtLevel = this.lockInfo.FindById<global::Evtero.Scene.V3.BitmapTextNode>(name13);
			string name14 = "txtTimer";
			this.txtTimer = this.timer.FindById<global::Evtero.Scene.V3.BitmapTextNode>(name14);
			string name15 = "txtTargetRingPoints";
			this.txtTargetRingPoints = this.ringPoints.FindById<global::Evtero.Scene.V3.BitmapTextNode>(name15);
			string name16 = "txtCurrentRingPoints";
			this.txtCurrentRingPoints = this.ringPoints.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(name16);
			// Called only after all seventeen fields are assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Each method sends one fixed event name to screenRing; screenRing_HideToRight, for
		/// example, sends "hide_to_right". What the event changes is set by the node's state
		/// machine.
		/// </summary>
		public virtual   void screenRing_Empty(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual   void screenRing_Intro(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("intro"));
		}
		
		
		public virtual   void screenRing_ShowToLeft(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_to_left"));
		}
		
		
		public virtual   void screenRing_ShowToRight(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_to_right"));
		}
		
		
		public virtual   void screenRing_DefaultScreen(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default_screen"));
		}
		
		
		public virtual   void screenRing_HideToLeft(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("hide_to_left"));
		}
		
		
		public virtual   void screenRing_HideToRight(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("hide_to_right"));
		}
		
		
		public virtual   void screenRing_ShowUnlock(){
			this.screenRing.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_unlock"));
		}
		
		
		/// <summary>
		/// stand, ring and dataPanel share the "locked", "progressing" and "achieved" names, yet
		/// each method reaches only its own node.
		/// </summary>
		public virtual   void stand_Locked(){
			this.stand.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("locked"));
		}
		
		
		public virtual   void stand_Progressing(){
			this.stand.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("progressing"));
		}
		
		
		public virtual   void stand_Achieved(){
			this.stand.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("achieved"));
		}
		
		
		public virtual   void ring_Locked(){
			this.ring.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("locked"));
		}
		
		
		public virtual   void ring_Progressing(){
			this.ring.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("progressing"));
		}
		
		
		public virtual   void ring_Achieved(){
			this.ring.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("achieved"));
		}
		
		
		/// <summary>
		/// dataPanel also accepts "unlock", "story_show" and "story_back", which no other node here
		/// receives.
		/// </summary>
		public virtual   void dataPanel_Locked(){
			this.dataPanel.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("locked"));
		}
		
		
		public virtual   void dataPanel_Unlock(){
			this.dataPanel.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("unlock"));
		}
		
		
		public virtual   void dataPanel_Progressing(){
			this.dataPanel.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("progressing"));
		}
		
		
		public virtual   void dataPanel_StoryShow(){
			this.dataPanel.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("story_show"));
		}
		
		
		public virtual   void dataPanel_StoryBack(){
			this.dataPanel.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("story_back"));
		}
		
		
		public virtual   void dataPanel_Achieved(){
			this.dataPanel.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("achieved"));
		}
		
		
		/// <summary>
		/// lockInfo is sent "lock", not "locked", alongside "info_show" and "info_hide".
		/// </summary>
		public virtual   void lockInfo_Lock(){
			this.lockInfo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("lock"));
		}
		
		
		public virtual   void lockInfo_InfoShow(){
			this.lockInfo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("info_show"));
		}
		
		
		public virtual   void lockInfo_InfoHide(){
			this.lockInfo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("info_hide"));
		}
		
		
		/// <summary>
		/// The ButtonNode field is cast to ControlNode to reach StateMachine in the same way as the
		/// other nodes.
		/// </summary>
		public virtual   void lockBtn_Up(){
			((global::Evtero.Scene.V3.ControlNode) (this.lockBtn) ).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// Timer events target the timer container; its text lives separately in txtTimer.
		/// </summary>
		public virtual   void timer_TimerEmpty(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_empty"));
		}
		
		
		public virtual   void timer_TimerShow(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_show"));
		}
		
		
		public virtual   void timer_TimerRed(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_red"));
		}
		
		
		public virtual   void timer_TimerEnd(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_end"));
		}
		
		
		/// <summary>
		/// Two events, short and long, sent to the ringPoints container rather than to its text
		/// nodes.
		/// </summary>
		public virtual   void ringPoints_RingPointShort(){
			this.ringPoints.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_point_short"));
		}
		
		
		public virtual   void ringPoints_RingPointLong(){
			this.ringPoints.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_point_long"));
		}
		
	}
}


#pragma warning restore 109
