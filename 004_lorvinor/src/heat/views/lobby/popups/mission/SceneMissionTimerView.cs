/*
 * Binds the mission timer popup scene to typed fields and offers methods that each send one named
 * event to a node's state machine. The static constructor stores the scene path inside nested
 * DynamicObject metadata in __meta__. initializeComponents resolves "mission" from the root, then
 * the nodes beneath it, then backgroundCont and txtTimer from their own parents, and finally calls
 * the base class. The event methods read fields that stay null until initializeComponents has run.
 */
namespace heat.views.lobby.popups.mission {
    using haxe.lang;
    using System;
    
    
    public class SceneMissionTimerView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
        
        /// <summary>
        /// Root of the lookup tree; btnClick, background and timer are searched directly beneath
        /// it.
        /// </summary>
        public global::Evtero.Scene.V3.ControlNode mission;
        
        public global::Evtero.Scene.V3.Widgets.ButtonNode btnClick;
        
        public global::Evtero.Scene.V3.ControlNode background;
        
        public global::Evtero.Scene.V3.ControlNode timer;
        
        /// <summary>
        /// Looked up from background, so background must be resolved first.
        /// </summary>
        public global::Evtero.Scene.V3.ContainerNode backgroundCont;
        
        /// <summary>
        /// Looked up from timer, not mission, so timer must be resolved first.
        /// </summary>
        public global::Evtero.Scene.V3.BitmapTextNode txtTimer;
        
        public static object __meta__;
        
        /// <summary>
        /// Wraps a one-element array holding the timer scene path in an inner DynamicObject, then
        /// wraps that object under a second integer key in __meta__.
        /// </summary>
        static SceneMissionTimerView() {
            object tmp = new global::haxe.lang.DynamicObject(new int[] {
                        68505250}, new object[] {
                        new global::Array<object>(new object[] {
                                "Lobby/Popups/Mission/sceneMissionTimer.object"})}, new int[0], new double[0]);
            global::heat.views.lobby.popups.mission.SceneMissionTimerView.__meta__ = new global::haxe.lang.DynamicObject(
                        new int[] {
                            5541879}, new object[] {
                            tmp}, new int[0], new double[0]);
        }
        
        public SceneMissionTimerView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
                base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// Lookup order is parent before child: mission, its three children, then backgroundCont
        /// from background and txtTimer from timer. The base call comes last, after every field is
        /// set.
        /// </summary>
        public override void initializeComponents() {
            string id = "mission";
            this.mission = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id)));
            string id1 = "btnClick";
            this.btnClick = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(id1)));
            string id2 = "background";
            this.background = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.ControlNode>(id2)));
            string id3 = "timer";
            this.timer = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.AbstractNode) (this.mission)).FindById<global::Evtero.Scene.V3.ControlNode>(id3)));
            string id4 = "backgroundCont";
            this.backgroundCont = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this.background)).FindById<global::Evtero.Scene.V3.ContainerNode>(id4)));
            string id5 = "txtTimer";
            this.txtTimer = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this.timer)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(id5)));
            base.initializeComponents();
        }
        
        /// <summary>
        /// mission takes "empty_mission", "show_mission" and "hide_mission"; each method casts
        /// StateMachine to BaseState, so a different machine type throws InvalidCastException.
        /// </summary>
        public virtual void mission_EmptyMission() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "empty_mission"));
        }
        
        public virtual void mission_ShowMission() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "show_mission"));
        }
        
        public virtual void mission_HideMission() {
            ((global::Evtero.Fsm.BaseState) (this.mission.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "hide_mission"));
        }
        
        /// <summary>
        /// The button is cast to ControlNode only to reach its StateMachine.
        /// </summary>
        public virtual void btnClick_Up() {
            ((global::Evtero.Fsm.BaseState) (((global::Evtero.Scene.V3.ControlNode) (this.btnClick)).StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "up"));
        }
        
        public virtual void background_Default() {
            ((global::Evtero.Fsm.BaseState) (this.background.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "default"));
        }
        
        public virtual void background_Downloaded() {
            ((global::Evtero.Fsm.BaseState) (this.background.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "downloaded"));
        }
        
        /// <summary>
        /// timer switches between the events "timer0" and "timer1"; both go to timer's state
        /// machine, not to txtTimer.
        /// </summary>
        public virtual void timer_Timer0() {
            ((global::Evtero.Fsm.BaseState) (this.timer.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "timer0"));
        }
        
        public virtual void timer_Timer1() {
            ((global::Evtero.Fsm.BaseState) (this.timer.StateMachine)).SendEvent(new global::Evtero.Events.ParamEvent<string>(
                        "timer1"));
        }
    }
}
