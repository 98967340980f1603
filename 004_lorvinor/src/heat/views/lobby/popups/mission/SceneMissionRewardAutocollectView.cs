/*
 * Binds the mission reward popup scene to typed fields and offers one method per named
 * state-machine event on those nodes. The static constructor stores the scene's object path inside
 * nested DynamicObject metadata in __meta__. initializeComponents walks the scene tree from the
 * "mission" node downward, scoping each lookup to a parent found earlier, and then calls the base
 * class. Every other method sends one fixed string event to one resolved node's StateMachine, so
 * those methods rely on initializeComponents having run first, because the fields stay null until
 * then.
 */
namespace heat.views.lobby.popups.mission {
    using haxe.lang;
    using System;
    
    
    public class SceneMissionRewardAutocollectView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
        
        /// <summary>
        /// Root of the lookup tree, found directly under _sceneObject; btnClick, background,
        /// txtBody, txtTitle, txtValueReward, fire and topPanel are searched beneath it.
        /// </summary>
        public global::Evtero.Scene.V3.ControlNode mission;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnClick;
        
        public global::Evtero.Scene.V3.ControlNode background;
        
        public global::Evtero.Scene.V3.BitmapTextNode txtBody;
        
        public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtTitle;
        
        public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtValueReward;
        
        public global::Evtero.Scene.V3.ControlNode fire;
        
        public global::Evtero.Scene.V3.ControlNode topPanel;
        
        /// <summary>
        /// Looked up from background, not mission, so it can only be resolved once background is
        /// set.
        /// </summary>
        public global::Evtero.Scene.V3.ContainerNode backgroundCont;
        
        /// <summary>
        /// Part of the chain topPanel, then content, then panel; progress, txtLevel and txtBalance
        /// are searched from panel, three levels below mission.
        /// </summary>
        public global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode content;
        
        public global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode panel;
        
        public global::Evtero.Scene.V3.Widgets.ProgressBarNode progress;
        
        public global::Evtero.Scene.V3.BitmapTextNode txtLevel;
        
        public global::Evtero.Scene.V3.BitmapTextNode txtBalance;
        
        /// <summary>
        /// Set once by the static constructor to an outer DynamicObject that wraps an inner one
        /// holding a one-element array with the scene path string.
        /// </summary>
        public static object __meta__;
        
        static SceneMissionRewardAutocollectView() {
            // Inner metadata: a single integer-keyed entry whose value is an array containing the
            // scene asset path.
            object tmp = new global::haxe.lang.DynamicObject(new int[] {
                        68505250}, new object[] {
                        new global::Array<object>(new object[] {
                                "Lobby/Popups/Mission/sceneMissionRewardAutocollect.object"})}, new int[0], new double[0]);
            // Wraps tmp under a second integer key, so readers of __meta__ must go two levels deep
            // to reach the path.
            global::heat.views.lobby.popups.mission.SceneMissionRewardAutocollectView.__meta__ = new global::haxe.lang.DynamicObject(
                        new int[] {
                            5541879}, new object[] {
                            tmp}, new int[0], new double[0]);
        }
        
        /// <summary>
        /// Passes the root container and content manager straight to UIControl; no fields are
        /// resolved here.
        /// </summary>
        public SceneMissionRewardAutocollectView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// Each search starts from a field assigned earlier in this method, so the steps follow
        /// parent-before-child order; moving a child lookup above its parent would start the search
        /// from a field that is still null.
        /// </summary>
        public override void initializeComponents() {
            string id = "mission";
            this.mission = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id)));
            string id1 = "btnClick";
            this.btnClick = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id1)));
            string id2 = "background";
            this.background = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.ControlNode>(id2)));
            string id3 = "txtBody";
            this.txtBody = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(id3)));
            string id4 = "txtTitle";
            this.txtTitle = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(id4)));
            string id5 = "txtValueReward";
            this.txtValueReward = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(id5)));
            string id6 = "fire";
            this.fire = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.ControlNode>(id6)));
            string id7 = "topPanel";
            this.topPanel = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.ControlNode>(id7)));
            string id8 = "backgroundCont";
            // The search starts at background, assigned six steps earlier, rather than at mission.
            this.backgroundCont = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this.background)).FindById<global::Evtero.Scene.V3.ContainerNode>(id8)));
            string id9 = "content";
            // content is searched from topPanel, and panel is then searched from content, so these
            // three lines must stay in this order.
            this.content = ((global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode) (((global::Evtero.Scene.V3.AbstractNode) (this.topPanel)).FindById<global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode>(id9)));
            string id10 = "panel";
            this.panel = ((global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode) (((global::Evtero.Scene.V3.AbstractNode) (this.content)).FindById<global::Evtero.Scene.V3.Layout.LinearLayoutGroupNode>(id10)));
            string id11 = "progress";
            // progress, txtLevel and txtBalance all come from panel, the deepest node resolved
            // here.
            this.progress = ((global::Evtero.Scene.V3.Widgets.ProgressBarNode) (((global::Evtero.Scene.V3.AbstractNode) (this.panel)).FindById<global::Evtero.Scene.V3.Widgets.ProgressBarNode>(id11)));
            string id12 = "txtLevel";
            this.txtLevel = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.panel)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(id12)));
            string id13 = "txtBalance";
            this.txtBalance = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.panel)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(id13)));
            // Runs only after every field has been assigned; calling it earlier would run it
            // before the nodes are resolved.
            base.initializeComponents();
        }
        
        /// <summary>
        /// Casts mission's StateMachine to BaseState and sends a ParamEvent with a fixed name; a
        /// StateMachine of another type makes the cast throw InvalidCastException, and calling this
        /// before initializeComponents throws NullReferenceException because mission is still null.
        /// </summary>
        public virtual void mission_EmptyMission() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "empty_mission"));
        }
        
        public virtual void mission_ShowMission() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "show_mission"));
        }
        
        /// <summary>
        /// The A and B methods for collecting and hiding differ only in the event name sent:
        /// "collect_mission_a" and "hide_mission_a" against "collect_mission_b" and
        /// "hide_mission_b".
        /// </summary>
        public virtual void mission_CollectMissionA() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "collect_mission_a"));
        }
        
        public virtual void mission_HideMissionA() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "hide_mission_a"));
        }
        
        public virtual void mission_CollectMissionB() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "collect_mission_b"));
        }
        
        public virtual void mission_HideMissionB() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "hide_mission_b"));
        }
        
        /// <summary>
        /// btnClick is cast to ControlNode only so that its StateMachine can be read; the event
        /// sent is "up".
        /// </summary>
        public virtual void btnClick_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnClick)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "up"));
        }
        
        /// <summary>
        /// background takes two events, "default" and "downloaded"; each call sends exactly one of
        /// them.
        /// </summary>
        public virtual void background_Default() {
            ((global::Evtero.Fsm.BaseState) (this.background.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "default"));
        }
        
        public virtual void background_Downloaded() {
            ((global::Evtero.Fsm.BaseState) (this.background.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "downloaded"));
        }
        
        /// <summary>
        /// fire takes "empty_flame" or "flame", sent to its own state machine and not to mission's.
        /// </summary>
        public virtual void fire_EmptyFlame() {
            ((global::Evtero.Fsm.BaseState) (this.fire.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "empty_flame"));
        }
        
        public virtual void fire_Flame() {
            ((global::Evtero.Fsm.BaseState) (this.fire.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "flame"));
        }
        
        /// <summary>
        /// topPanel has its own state machine, so sending "start_collect_mission_a" here does not
        /// also send "collect_mission_a" to mission; callers who need both nodes to change must
        /// call both methods.
        /// </summary>
        public virtual void topPanel_CollectEmpty() {
            ((global::Evtero.Fsm.BaseState) (this.topPanel.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "collect_empty"));
        }
        
        public virtual void topPanel_StartCollectMissionA() {
            ((global::Evtero.Fsm.BaseState) (this.topPanel.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "start_collect_mission_a"));
        }
        
        public virtual void topPanel_StartCollectMissionB() {
            ((global::Evtero.Fsm.BaseState) (this.topPanel.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "start_collect_mission_b"));
        }
    }
}
