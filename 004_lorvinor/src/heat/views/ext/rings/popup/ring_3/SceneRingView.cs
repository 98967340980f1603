/*
 * Binds one ring screen scene to typed fields, found by id in a four-level node tree, and drives
 * the parts of that screen by sending fixed string events to their state machines.
 * initializeComponents fills the fields from the top of the tree down, because each lookup after
 * the first searches inside a node assigned just before it. The event methods cover the screen
 * transitions, the locked, progressing and achieved states of the stand, ring and data panel, the
 * lock info, the timer and the ring point displays. Every event method reads a field set by
 * initializeComponents, so that method must run first.
 */
namespace heat.views.ext.rings.popup.ring_3 {
    public class SceneRingView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
        
        /// <summary>
        /// Nested haxe DynamicObject holding the asset path sceneRing.object under Ring_3; this
        /// class does not read it.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// The fields mirror the scene tree: screenRing is the top node; stand, ring and dataPanel
        /// sit under it; ringVideo sits under ring; most of the other controls and texts sit under
        /// dataPanel.
        /// </summary>
        public Evtero.Scene.V3.ControlNode screenRing;
        public Evtero.Scene.V3.ControlNode stand;
        public Evtero.Scene.V3.ControlNode ring;
        public Evtero.Scene.V3.ControlNode dataPanel;
        /// <summary>
        /// ringVideo is the only field typed ContainerNode, so its lookup asks for that type
        /// instead of ControlNode.
        /// </summary>
        public Evtero.Scene.V3.ContainerNode ringVideo;
        public Evtero.Scene.V3.ControlNode lockInfo;
        /// <summary>
        /// Texts use either LayeredBitmap2TextNode or BitmapTextNode, and each lookup must request
        /// the matching type.
        /// </summary>
        public Evtero.Scene.V3.LayeredBitmap2TextNode txtRingPrize;
        public Evtero.Scene.V3.Widgets.ButtonNode lockBtn;
        public Evtero.Scene.V3.ControlNode timer;
        public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
        public Evtero.Scene.V3.LayeredBitmap2TextNode txtProgress;
        public Evtero.Scene.V3.LayeredBitmap2TextNode txtMissionPrize;
        public Evtero.Scene.V3.ControlNode ringPoints;
        public Evtero.Scene.V3.BitmapTextNode txtLevel;
        public Evtero.Scene.V3.BitmapTextNode txtTimer;
        public Evtero.Scene.V3.BitmapTextNode txtTargetRingPoints;
        public Evtero.Scene.V3.LayeredBitmap2TextNode txtCurrentRingPoints;
        /// <summary>
        /// Runs once, before the type is first used, to fill __meta__.
        /// </summary>
        static SceneRingView() {
            __meta__ = new haxe.lang.DynamicObject(new int[] {5541879}, new object[] {new haxe.lang.DynamicObject(new int[] {68505250}, new object[] {new Array<object>(new object[] {@"Ext/Rings/Popup/Ring_3/sceneRing.object"})}, new int[] {}, new double[] {})}, new int[] {}, new double[] {});
        }
        
        /// <summary>
        /// Hands both arguments to the base UIControl constructor and does nothing more.
        /// </summary>
        public SceneRingView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// The lookups run parent before child. screenRing comes from the root, then its three
        /// children, then ringVideo under ring, then the dataPanel children, and finally the texts
        /// under lockInfo, timer and ringPoints.
        /// </summary>
        public override void initializeComponents() {
            string tmp = "screenRing";
            global::Evtero.Scene.V3.ControlNode screenRing1 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp);
            this.screenRing = screenRing1;
            string tmp1 = "stand";
            global::Evtero.Scene.V3.ControlNode stand1 = ((Evtero.Scene.V3.ControlNode)(this.screenRing)).FindById<Evtero.Scene.V3.ControlNode>(tmp1);
            this.stand = stand1;
            string tmp2 = "ring";
            global::Evtero.Scene.V3.ControlNode ring1 = ((Evtero.Scene.V3.ControlNode)(this.screenRing)).FindById<Evtero.Scene.V3.ControlNode>(tmp2);
            this.ring = ring1;
            string tmp3 = "dataPanel";
            global::Evtero.Scene.V3.ControlNode dataPanel1 = ((Evtero.Scene.V3.ControlNode)(this.screenRing)).FindById<Evtero.Scene.V3.ControlNode>(tmp3);
            this.dataPanel = dataPanel1;
            string tmp4 = "ringVideo";
            // ringVideo is searched for under ring, not under dataPanel or screenRing.
            global::Evtero.Scene.V3.ContainerNode ringVideo1 = ((Evtero.Scene.V3.ControlNode)(this.ring)).FindById<Evtero.Scene.V3.ContainerNode>(tmp4);
            this.ringVideo = ringVideo1;
            string tmp5 = "lockInfo";
            // Eight lookups run inside dataPanel, and lockInfo, timer and ringPoints among them
            // must be assigned before the deepest texts can be found.
            global::Evtero.Scene.V3.ControlNode lockInfo1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.ControlNode>(tmp5);
            this.lockInfo = lockInfo1;
            string tmp6 = "txtRingPrize";
            global::Evtero.Scene.V3.LayeredBitmap2TextNode txtRingPrize1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(tmp6);
            this.txtRingPrize = txtRingPrize1;
            string tmp7 = "lockBtn";
            global::Evtero.Scene.V3.Widgets.ButtonNode lockBtn1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(tmp7);
            this.lockBtn = lockBtn1;
            string tmp8 = "timer";
            global::Evtero.Scene.V3.ControlNode timer1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.ControlNode>(tmp8);
            this.timer = timer1;
            string tmp9 = "progress";
            global::Evtero.Scene.V3.Widgets.ProgressBarNode progress1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(tmp9);
            this.progress = progress1;
            string tmp10 = "txtProgress";
            global::Evtero.Scene.V3.LayeredBitmap2TextNode txtProgress1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(tmp10);
            this.txtProgress = txtProgress1;
            string tmp11 = "txtMissionPrize";
            global::Evtero.Scene.V3.LayeredBitmap2TextNode txtMissionPrize1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(tmp11);
            this.txtMissionPrize = txtMissionPrize1;
            string tmp12 = "ringPoints";
            global::Evtero.Scene.V3.ControlNode ringPoints1 = ((Evtero.Scene.V3.ControlNode)(this.dataPanel)).FindById<Evtero.Scene.V3.ControlNode>(tmp12);
            this.ringPoints = ringPoints1;
            string tmp13 = "txtLevel";
            // The deepest texts are four levels down. For example, txtTimer is reached as root,
            // then screenRing, then dataPanel, then timer, then txtTimer, so moving timer in the
            // scene tree changes where txtTimer has to be.
            global::Evtero.Scene.V3.BitmapTextNode txtLevel1 = ((Evtero.Scene.V3.ControlNode)(this.lockInfo)).FindById<Evtero.Scene.V3.BitmapTextNode>(tmp13);
            this.txtLevel = txtLevel1;
            string tmp14 = "txtTimer";
            global::Evtero.Scene.V3.BitmapTextNode txtTimer1 = ((Evtero.Scene.V3.ControlNode)(this.timer)).FindById<Evtero.Scene.V3.BitmapTextNode>(tmp14);
            this.txtTimer = txtTimer1;
            string tmp15 = "txtTargetRingPoints";
            global::Evtero.Scene.V3.BitmapTextNode txtTargetRingPoints1 = ((Evtero.Scene.V3.ControlNode)(this.ringPoints)).FindById<Evtero.Scene.V3.BitmapTextNode>(tmp15);
            this.txtTargetRingPoints = txtTargetRingPoints1;
            string tmp16 = "txtCurrentRingPoints";
            global::Evtero.Scene.V3.LayeredBitmap2TextNode txtCurrentRingPoints1 = ((Evtero.Scene.V3.ControlNode)(this.ringPoints)).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(tmp16);
            this.txtCurrentRingPoints = txtCurrentRingPoints1;
            // The base initialization runs only once all seventeen fields have been assigned.
            base.initializeComponents();
        }
        
        /// <summary>
        /// The screen transition events all target screenRing: "empty", "intro", show and hide to
        /// left or right, "default_screen" and "show_unlock".
        /// </summary>
        public virtual void screenRing_Empty() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        public virtual void screenRing_Intro() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("intro"));
        }
        
        public virtual void screenRing_ShowToLeft() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_to_left"));
        }
        
        public virtual void screenRing_ShowToRight() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_to_right"));
        }
        
        public virtual void screenRing_DefaultScreen() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default_screen"));
        }
        
        public virtual void screenRing_HideToLeft() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_to_left"));
        }
        
        public virtual void screenRing_HideToRight() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_to_right"));
        }
        
        public virtual void screenRing_ShowUnlock() {
            this.screenRing.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_unlock"));
        }
        
        /// <summary>
        /// stand, ring and dataPanel each accept "locked", "progressing" and "achieved" through
        /// separate methods, so showing one state across the screen means calling the matching
        /// method on each of the three nodes.
        /// </summary>
        public virtual void stand_Locked() {
            this.stand.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("locked"));
        }
        
        public virtual void stand_Progressing() {
            this.stand.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("progressing"));
        }
        
        public virtual void stand_Achieved() {
            this.stand.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("achieved"));
        }
        
        public virtual void ring_Locked() {
            this.ring.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("locked"));
        }
        
        public virtual void ring_Progressing() {
            this.ring.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("progressing"));
        }
        
        public virtual void ring_Achieved() {
            this.ring.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("achieved"));
        }
        
        public virtual void dataPanel_Locked() {
            this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("locked"));
        }
        
        /// <summary>
        /// Besides the three shared states, dataPanel also has "unlock", "story_show" and
        /// "story_back".
        /// </summary>
        public virtual void dataPanel_Unlock() {
            this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("unlock"));
        }
        
        public virtual void dataPanel_Progressing() {
            this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("progressing"));
        }
        
        public virtual void dataPanel_StoryShow() {
            this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("story_show"));
        }
        
        public virtual void dataPanel_StoryBack() {
            this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("story_back"));
        }
        
        public virtual void dataPanel_Achieved() {
            this.dataPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("achieved"));
        }
        
        /// <summary>
        /// lockInfo sends "lock", "info_show" and "info_hide"; its name says lock, but it uses
        /// "lock", not the "locked" used by the other panels.
        /// </summary>
        public virtual void lockInfo_Lock() {
            this.lockInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("lock"));
        }
        
        public virtual void lockInfo_InfoShow() {
            this.lockInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("info_show"));
        }
        
        public virtual void lockInfo_InfoHide() {
            this.lockInfo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("info_hide"));
        }
        
        /// <summary>
        /// lockBtn has only the "up" event here.
        /// </summary>
        public virtual void lockBtn_Up() {
            this.lockBtn.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// The timer node takes four events: "timer_empty", "timer_show", "timer_red" and
        /// "timer_end".
        /// </summary>
        public virtual void timer_TimerEmpty() {
            this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_empty"));
        }
        
        public virtual void timer_TimerShow() {
            this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_show"));
        }
        
        public virtual void timer_TimerRed() {
            this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_red"));
        }
        
        public virtual void timer_TimerEnd() {
            this.timer.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("timer_end"));
        }
        
        /// <summary>
        /// ringPoints chooses between the "ring_point_short" and "ring_point_long" events.
        /// </summary>
        public virtual void ringPoints_RingPointShort() {
            this.ringPoints.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring_point_short"));
        }
        
        public virtual void ringPoints_RingPointLong() {
            this.ringPoints.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ring_point_long"));
        }
    }
}
