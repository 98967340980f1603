/*
 * Binds the named nodes of a ring popup scene to typed fields, and gives one method per animation
 * state that sends a string event to a node's state machine. The static constructor stores the
 * scene object path "Ext/Rings/Popup/Ring_2/sceneRing.object" in __meta__ for this view. The node
 * fields stay null until initializeComponents assigns them, so any state method called before that
 * dereferences null. Lookups go down the tree: screenRing comes from the root; stand, ring and
 * dataPanel from screenRing; ringVideo from ring; the rest from dataPanel or its children
 * lockInfo, timer and ringPoints. The state methods keep no state beyond these fields and may be
 * called in any order.
 */
#pragma warning disable 109
using haxe.lang;
namespace heat.views.ext.rings.popup.ring_2{
	public class SceneRingView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		static SceneRingView() {
			// The inner object has one entry: a one-element array holding this view's scene object
			// path; the two empty arrays give it no other entries.
			object metaObj0000 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Popup/Ring_2/sceneRing.object"})}, new int[0], new double[0]);
			// __meta__ wraps the inner object in an outer object with a single entry, so the path
			// sits two levels down.
			global::heat.views.ext.rings.popup.ring_2.SceneRingView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{metaObj0000}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Assigned once by the static constructor, which runs before any member of this class is
		/// first used.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Passes the root node and content manager to UIControl unchanged; none of the node fields
		/// below are set here.
		/// </summary>
		public SceneRingView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode screenRing;
		
		public  global::Evtero.Scene.V3.ControlNode stand;
		
		public  global::Evtero.Scene.V3.ControlNode ring;
		
		public  global::Evtero.Scene.V3.ControlNode dataPanel;
		
		/// <summary>
		/// ringVideo is the only scene part held as a ContainerNode, and it is found under ring
		/// rather than under dataPanel.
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
		/// Each lookup after the first searches inside a field assigned earlier in this method, so
		/// parents must be found before their children. Moving, say, the txtLevel lookup above the
		/// lockInfo lookup would call FindById on null.
		/// </summary>
		public override   void initializeComponents(){
			string name = "screenRing";
			// Only screenRing is searched from the scene root; every other node is searched from
			// screenRing or one of its descendants.
			this.screenRing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(name);
			string name1 = "stand";
			this.stand = this.screenRing.FindById<global::Evtero.Scene.V3.ControlNode>(name1);
			string name2 = "ring";
			this.ring = this.screenRing.FindById<global::Evtero.Scene.V3.ControlNode>(name2);
			string name3 = "dataPanel";
			this.dataPanel = this.screenRing.FindById<global::Evtero.Scene.V3.ControlNode>(name3);
			string name4 = "ringVideo";
			// ringVideo must follow the ring lookup above, since it is searched inside ring.
			this.ringVideo = this.ring.FindById<global::Evtero.Scene.V3.ContainerNode>(name4);
			string name5 = "lockInfo";
			// lockInfo, timer and ringPoints are found here because the last four lookups search
			// inside them.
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
			// These four text nodes are searched inside the sub-containers assigned above rather
			// than directly inside dataPanel.
			this.txtLevel = this.lockInfo.FindById<global::Evtero.Scene.V3.BitmapTextNode>(name13);
			string name14 = "txtTimer";
			this.txtTimer = this.timer.FindById<global::Evtero.Scene.V3.BitmapTextNode>(name14);
			string name15 = "txtTargetRingPoints";
			this.txtTargetRingPoints = this.ringPoints.FindById<global::Evtero.Scene.V3.BitmapTextNode>(name15);
			string name16 = "txtCurrentRingPoints";
			this.txtCurrentRingPoints = this.ringPoints.FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(name16);
			// The base implementation runs last, after every field here is assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Each screenRing method sends one fixed event name; for example screenRing_ShowToLeft
		/// sends "show_to_left". What each event changes is set by the node's state machine.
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
		/// stand, ring and dataPanel accept the same "locked", "progressing" and "achieved" names,
		/// but each method sends only to its own node, so stand_Locked leaves ring unchanged.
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
		/// Besides the names shared with stand and ring, dataPanel also receives "unlock",
		/// "story_show" and "story_back".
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
		/// lockInfo receives "lock", not the "locked" sent to stand, ring and dataPanel.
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
		/// lockBtn is held as a ButtonNode, so it is cast to ControlNode to reach StateMachine, as
		/// the other nodes do.
		/// </summary>
		public virtual   void lockBtn_Up(){
			((global::Evtero.Scene.V3.ControlNode) (this.lockBtn) ).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// The four timer events go to the timer node, not to txtTimer, which holds the timer's
		/// text.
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
		/// ringPoints receives one of two events, "ring_point_short" or "ring_point_long", sent to
		/// the container rather than to its text nodes.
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
