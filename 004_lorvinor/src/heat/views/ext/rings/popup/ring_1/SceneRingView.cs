/*
 * Binds the ring popup's scene nodes to typed fields and exposes each named state as a method that
 * sends one string event to one node's state machine. The static constructor stores the scene
 * object path in __meta__. initializeComponents resolves screenRing from the root, then stand,
 * ring and dataPanel under it, then the text, button, progress and timer nodes under those, and
 * finally calls the base step. The event methods use these fields, so they need
 * initializeComponents to have run. Several nodes share event names such as "locked",
 * "progressing" and "achieved", but each call reaches only its own node.
 */
using System;
using sydenor.common.ui;
using hxautofac;

namespace heat.views.ext.rings.popup.ring_1 {
	/// <summary>
	/// Holds one field per named node and one method per event, with no logic deciding which ring
	/// state applies; callers pick the events.
	/// </summary>
	public class SceneRingView : UIControl, IInjectable {
		/// <summary>
		/// Set once by the static constructor to nested metadata holding the scene object path.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Root of this view's subtree, resolved first; stand, ring and dataPanel are searched
		/// inside it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode screenRing;
		public Evtero.Scene.V3.ControlNode stand;
		public Evtero.Scene.V3.ControlNode ring;
		public Evtero.Scene.V3.ControlNode dataPanel;
		/// <summary>
		/// The only field typed as a ContainerNode. It is found under ring and has no event method
		/// in this class.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode ringVideo;
		/// <summary>
		/// Found under dataPanel, and the search scope for txtLevel.
		/// </summary>
		public Evtero.Scene.V3.ControlNode lockInfo;
		/// <summary>
		/// Text node found under dataPanel; no method in this class writes to it.
		/// </summary>
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtRingPrize;
		public Evtero.Scene.V3.Widgets.ButtonNode lockBtn;
		/// <summary>
		/// Found under dataPanel; it is the search scope for txtTimer and receives the four timer
		/// events.
		/// </summary>
		public Evtero.Scene.V3.ControlNode timer;
		/// <summary>
		/// Found under dataPanel and typed as a ProgressBarNode; no method in this class touches
		/// it.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtProgress;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtMissionPrize;
		/// <summary>
		/// Search scope for both txtTargetRingPoints and txtCurrentRingPoints, and the target of
		/// the short and long ring-point events.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ringPoints;
		/// <summary>
		/// Bitmap text found under lockInfo, so it is resolved only after lockInfo.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txtLevel;
		public Evtero.Scene.V3.BitmapTextNode txtTimer;
		public Evtero.Scene.V3.BitmapTextNode txtTargetRingPoints;
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtCurrentRingPoints;
		/// <summary>
		/// Runs once before first use of the type and builds metadata only.
		/// </summary>
		static SceneRingView() {
			// Inner object maps one integer key to a one-element array holding the scene object
			// path.
			object __temp_meta793 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Popup/Ring_1/sceneRing.object"})}, new int[0], new double[]{});
			// Outer object wraps the inner one under a second integer key.
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta793}, new int[0], new double[]{});
		}
		/// <summary>
		/// Forwards the root node and content manager to UIControl; every node field stays null
		/// until initializeComponents runs.
		/// </summary>
		public SceneRingView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			
			#line 11 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
			}
			#line 51 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Resolves fields top-down over three levels. Each parent is assigned before its children
		/// are searched: screenRing, then dataPanel, then lockInfo, timer and ringPoints, then the
		/// text nodes inside those.
		/// </summary>
		public override void initializeComponents() {
			#line 13 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				string __temp_find13 = "screenRing";
				// Only this lookup starts from _sceneObject; every later one searches inside a
				// field assigned above it.
				this.screenRing = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_find13)) );
				string __temp_find14 = "stand";
				this.stand = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.screenRing).FindById<Evtero.Scene.V3.ControlNode>(__temp_find14)) );
				string __temp_find15 = "ring";
				this.ring = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.screenRing).FindById<Evtero.Scene.V3.ControlNode>(__temp_find15)) );
				string __temp_find16 = "dataPanel";
				this.dataPanel = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.screenRing).FindById<Evtero.Scene.V3.ControlNode>(__temp_find16)) );
				string __temp_find17 = "ringVideo";
				// ringVideo is searched inside ring, not screenRing, so ring must already be
				// assigned.
				this.ringVideo = ((Evtero.Scene.V3.ContainerNode) (((Evtero.Scene.V3.AbstractNode) this.ring).FindById<Evtero.Scene.V3.ContainerNode>(__temp_find17)) );
				string __temp_find18 = "lockInfo";
				// lockInfo, timer and ringPoints are assigned here because later lookups search
				// inside them.
				this.lockInfo = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.ControlNode>(__temp_find18)) );
				string __temp_find19 = "txtRingPrize";
				this.txtRingPrize = ((Evtero.Scene.V3.LayeredBitmap2TextNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_find19)) );
				string __temp_find20 = "lockBtn";
				this.lockBtn = ((Evtero.Scene.V3.Widgets.ButtonNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_find20)) );
				string __temp_find21 = "timer";
				this.timer = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.ControlNode>(__temp_find21)) );
				string __temp_find22 = "progress";
				this.progress = ((Evtero.Scene.V3.Widgets.ProgressBarNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(__temp_find22)) );
				string __temp_find23 = "txtProgress";
				this.txtProgress = ((Evtero.Scene.V3.LayeredBitmap2TextNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_find23)) );
				string __temp_find24 = "txtMissionPrize";
				this.txtMissionPrize = ((Evtero.Scene.V3.LayeredBitmap2TextNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_find24)) );
				string __temp_find25 = "ringPoints";
				this.ringPoints = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.AbstractNode) this.dataPanel).FindById<Evtero.Scene.V3.ControlNode>(__temp_find25)) );
				string __temp_find26 = "txtLevel";
				// Third-level lookup following the chain screenRing, dataPanel, lockInfo,
				// txtLevel.
				this.txtLevel = ((Evtero.Scene.V3.BitmapTextNode) (((Evtero.Scene.V3.AbstractNode) this.lockInfo).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_find26)) );
				string __temp_find27 = "txtTimer";
				this.txtTimer = ((Evtero.Scene.V3.BitmapTextNode) (((Evtero.Scene.V3.AbstractNode) this.timer).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_find27)) );
				string __temp_find28 = "txtTargetRingPoints";
				// The two ring-point texts share a parent but have different node types,
				// BitmapTextNode here and LayeredBitmap2TextNode below.
				this.txtTargetRingPoints = ((Evtero.Scene.V3.BitmapTextNode) (((Evtero.Scene.V3.AbstractNode) this.ringPoints).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_find28)) );
				string __temp_find29 = "txtCurrentRingPoints";
				this.txtCurrentRingPoints = ((Evtero.Scene.V3.LayeredBitmap2TextNode) (((Evtero.Scene.V3.AbstractNode) this.ringPoints).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_find29)) );
				// Runs after every field is set; moving it earlier would let base work run while
				// these fields are still null.
				base.initializeComponents();
			}
			#line 48 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "empty" to screenRing; this is one of eight screen-level events, each sent to
		/// screenRing alone.
		/// </summary>
		public virtual void screenRing_Empty()  {
			#line 15 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
			}
			#line 63 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "intro" to screenRing.
		/// </summary>
		public virtual void screenRing_Intro()  {
			#line 16 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("intro"));
			}
			#line 70 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// The show and hide events come in left and right pairs; the caller picks the direction,
		/// since no method here takes a direction argument.
		/// </summary>
		public virtual void screenRing_ShowToLeft()  {
			#line 17 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_to_left"));
			}
			#line 77 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Right-hand counterpart of screenRing_ShowToLeft.
		/// </summary>
		public virtual void screenRing_ShowToRight()  {
			#line 18 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_to_right"));
			}
			#line 84 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "default_screen", which is neither a show nor a hide move.
		/// </summary>
		public virtual void screenRing_DefaultScreen()  {
			#line 19 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default_screen"));
			}
			#line 91 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Hide counterpart to the show events, sending "hide_to_left".
		/// </summary>
		public virtual void screenRing_HideToLeft()  {
			#line 20 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_to_left"));
			}
			#line 98 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "hide_to_right".
		/// </summary>
		public virtual void screenRing_HideToRight()  {
			#line 21 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_to_right"));
			}
			#line 105 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "show_unlock" to screenRing only; dataPanel's own "unlock" is a separate call.
		/// </summary>
		public virtual void screenRing_ShowUnlock()  {
			#line 22 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_unlock"));
			}
			#line 112 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// The stand, ring and dataPanel nodes each accept "locked", "progressing" and "achieved".
		/// None of these methods forwards to the others, so showing a ring as achieved takes
		/// stand_Achieved, ring_Achieved and dataPanel_Achieved.
		/// </summary>
		public virtual void stand_Locked()  {
			#line 24 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.stand.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("locked"));
			}
			#line 119 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "progressing" to stand only.
		/// </summary>
		public virtual void stand_Progressing()  {
			#line 25 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.stand.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("progressing"));
			}
			#line 126 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "achieved" to stand only.
		/// </summary>
		public virtual void stand_Achieved()  {
			#line 26 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.stand.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("achieved"));
			}
			#line 133 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Same "locked" string as stand, delivered to ring's state machine instead.
		/// </summary>
		public virtual void ring_Locked()  {
			#line 29 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.ring.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("locked"));
			}
			#line 140 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "progressing" to ring.
		/// </summary>
		public virtual void ring_Progressing()  {
			#line 30 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.ring.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("progressing"));
			}
			#line 147 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "achieved" to ring.
		/// </summary>
		public virtual void ring_Achieved()  {
			#line 31 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.ring.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("achieved"));
			}
			#line 154 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// dataPanel has six events: the shared trio plus "unlock", "story_show" and "story_back".
		/// </summary>
		public virtual void dataPanel_Locked()  {
			#line 35 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("locked"));
			}
			#line 161 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "unlock", not "lock"; "lock" is lockInfo's event, so the two names are not
		/// interchangeable.
		/// </summary>
		public virtual void dataPanel_Unlock()  {
			#line 36 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("unlock"));
			}
			#line 168 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "progressing" to dataPanel.
		/// </summary>
		public virtual void dataPanel_Progressing()  {
			#line 37 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("progressing"));
			}
			#line 175 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// "story_show" and "story_back" form a pair on dataPanel.
		/// </summary>
		public virtual void dataPanel_StoryShow()  {
			#line 38 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("story_show"));
			}
			#line 182 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "story_back", the counterpart of dataPanel_StoryShow.
		/// </summary>
		public virtual void dataPanel_StoryBack()  {
			#line 39 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("story_back"));
			}
			#line 189 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "achieved" to dataPanel.
		/// </summary>
		public virtual void dataPanel_Achieved()  {
			#line 40 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("achieved"));
			}
			#line 196 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "lock" to lockInfo, the parent of txtLevel.
		/// </summary>
		public virtual void lockInfo_Lock()  {
			#line 43 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.lockInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("lock"));
			}
			#line 203 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "info_show" to lockInfo.
		/// </summary>
		public virtual void lockInfo_InfoShow()  {
			#line 44 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.lockInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("info_show"));
			}
			#line 210 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "info_hide", the counterpart of lockInfo_InfoShow.
		/// </summary>
		public virtual void lockInfo_InfoHide()  {
			#line 45 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.lockInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("info_hide"));
			}
			#line 217 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "up" to lockBtn itself; the cast reaches StateMachine through ControlNode.
		/// </summary>
		public virtual void lockBtn_Up()  {
			#line 49 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				((Evtero.Scene.V3.ControlNode) this.lockBtn).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
			}
			#line 224 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// The timer accepts four events: "timer_empty", "timer_show", "timer_red" and "timer_end".
		/// None of them touches txtTimer's text.
		/// </summary>
		public virtual void timer_TimerEmpty()  {
			#line 51 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_empty"));
			}
			#line 231 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "timer_show" to the timer node.
		/// </summary>
		public virtual void timer_TimerShow()  {
			#line 52 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_show"));
			}
			#line 238 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "timer_red" to the timer node.
		/// </summary>
		public virtual void timer_TimerRed()  {
			#line 53 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_red"));
			}
			#line 245 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Sends "timer_end" to the timer node.
		/// </summary>
		public virtual void timer_TimerEnd()  {
			#line 54 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_end"));
			}
			#line 252 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// "ring_point_short" and "ring_point_long" go to ringPoints; the caller picks between
		/// them.
		/// </summary>
		public virtual void ringPoints_RingPointShort()  {
			#line 57 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.ringPoints.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring_point_short"));
			}
			#line 259 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
		
		/// <summary>
		/// Long counterpart of ringPoints_RingPointShort.
		/// </summary>
		public virtual void ringPoints_RingPointLong()  {
			#line 58 "Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cx"
			{
				this.ringPoints.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring_point_long"));
			}
			#line 266 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneRingView.cs"
			
		}
	}
}
