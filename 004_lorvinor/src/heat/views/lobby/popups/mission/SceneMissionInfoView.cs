/*
 * Binds the mission info scene's nodes to fields and forwards named events to the state machines
 * of three of them. initializeComponents resolves mission from the root scene object, finds the
 * button and text nodes inside mission, and finds backgroundCont inside background. The lookups
 * therefore form a chain that has to keep this order. The remaining methods each send one fixed
 * string event to the state machine of mission, btnClick or background. They read fields set by
 * initializeComponents, so they must be called after it.
 */
namespace heat.views.lobby.popups.mission {
    using haxe.lang;
    using System;
    
    
    /// <summary>
    /// View over the mission info scene. The node fields stay null until initializeComponents
    /// assigns them.
    /// </summary>
    public class SceneMissionInfoView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
        
        /// <summary>
        /// Anchor of the lookup chain. If it is not found, every lookup made through it below has
        /// no node to search.
        /// </summary>
        public global::Evtero.Scene.V3.ControlNode mission;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnClick;
        
        public global::Evtero.Scene.V3.ControlNode background;
        
        public global::Evtero.Scene.V3.TtfTextNode txtInfoShadow;
        
        public global::Evtero.Scene.V3.TtfTextNode txtInfo;
        
        public global::Evtero.Scene.V3.LayeredBitmap2TextNode txtTitle;
        
        /// <summary>
        /// Reached through background rather than mission, so it comes from background's subtree
        /// only.
        /// </summary>
        public global::Evtero.Scene.V3.ContainerNode backgroundCont;
        
        public static object __meta__;
        
        static SceneMissionInfoView() {
            // The scene path is the only part of the metadata specific to this view.
            object tmp = new global::haxe.lang.DynamicObject(new int[] {
                        68505250}, new object[] {
                        new global::Array<object>(new object[] {
                                "Lobby/Popups/Mission/sceneMissionInfo.object"})}, new int[0], new double[0]);
            global::heat.views.lobby.popups.mission.SceneMissionInfoView.__meta__ = new global::haxe.lang.DynamicObject(
                        new int[] {
                            5541879}, new object[] {
                            tmp}, new int[0], new double[0]);
        }
        
        public SceneMissionInfoView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// Every node except mission is searched inside a node found earlier. backgroundCont
        /// depends on background, which must be assigned before it.
        /// </summary>
        public override void initializeComponents() {
            string id = "mission";
            // Only this lookup starts from the root scene object, and every later one depends on
            // its result.
            this.mission = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id)));
            string id1 = "btnClick";
            // The upcast to AbstractNode only gives the call a typed target. The lookup itself
            // runs on mission, and the result is cast back to the field's type.
            this.btnClick = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id1)));
            string id2 = "background";
            this.background = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.ControlNode>(id2)));
            // txtInfoShadow and txtInfo are separate TTF text nodes. Nothing in this class keeps
            // their text in step.
            string id3 = "txtInfoShadow";
            this.txtInfoShadow = ((global::Evtero.Scene.V3.TtfTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.TtfTextNode>(id3)));
            string id4 = "txtInfo";
            this.txtInfo = ((global::Evtero.Scene.V3.TtfTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.TtfTextNode>(id4)));
            string id5 = "txtTitle";
            this.txtTitle = ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.LayeredBitmap2TextNode>(id5)));
            string id6 = "backgroundCont";
            // This uses background, so it must stay after that field is assigned. If moved up, it
            // would call FindById through a null reference.
            this.backgroundCont = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this.background)).FindById<global::Evtero.Scene.V3.ContainerNode>(id6)));
            // Base initialization comes last, once all fields are assigned.
            base.initializeComponents();
        }
        
        /// <summary>
        /// The cast of StateMachine to BaseState only types the SendEvent call. What each event
        /// changes is defined by the scene's states, not in this class.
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
        /// hide_mission is one event here, with no A or B variant.
        /// </summary>
        public virtual void mission_HideMission() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "hide_mission"));
        }
        
        /// <summary>
        /// btnClick is upcast to ControlNode to reach its StateMachine. The "up" event goes to the
        /// button's own machine, not mission's.
        /// </summary>
        public virtual void btnClick_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnClick)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "up"));
        }
        
        /// <summary>
        /// The caller picks between "default" and "downloaded". This class keeps no record of which
        /// event was sent last.
        /// </summary>
        public virtual void background_Default() {
            ((global::Evtero.Fsm.BaseState) (this.background.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "default"));
        }
        
        public virtual void background_Downloaded() {
            ((global::Evtero.Fsm.BaseState) (this.background.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "downloaded"));
        }
    }
}
