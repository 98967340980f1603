/*
 * Ties a view to the video player scene and resolves five nodes by id: background,
 * videoPlaceholder and loader as ControlNodes, and btnClose and btnSound as ButtonNodes. Five
 * methods then send fixed string events to the state machines of btnClose, loader and btnSound.
 * Each method reads a field that initializeComponents assigns, so none of them may run before it.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Content;

namespace heat.views.lobby.videoPlayer
{
    public class SceneVideoPlayerView : sydenor.common.ui.UIControl, hxautofac.IInjectable //BEGIN_IMPLEMENTS
    {
        public static object __meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{"Lobby/VideoPlayer/sceneVideoPlayer.object"}) }, new int[0], new double[0]) }, new int[0], new double[0]);
    //END_IMPLEMENTS
        
        public ControlNode background;
        
        public ControlNode videoPlaceholder;
        
        public ButtonNode btnClose;
        
        public ControlNode loader;
        
        public ButtonNode btnSound;
        
        public SceneVideoPlayerView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }
        
        public override void initializeComponents()
        {
            // All five lookups go through _sceneObject and do not depend on one another, so their
            // order matters only in that the base call comes after them.
            this.background = ((ControlNode)(this._sceneObject.FindById<ControlNode>("background")));
            this.videoPlaceholder = ((ControlNode)(this._sceneObject.FindById<ControlNode>("videoPlaceholder")));
            this.btnClose = ((ButtonNode)(this._sceneObject.FindById<ButtonNode>("btnClose")));
            this.loader = ((ControlNode)(this._sceneObject.FindById<ControlNode>("loader")));
            this.btnSound = ((ButtonNode)(this._sceneObject.FindById<ButtonNode>("btnSound")));
            base.initializeComponents();
        }
        
        /// <summary>
        /// Sends "up" to btnClose's state machine. A ButtonNode field is read through the
        /// ControlNode local _g, so ButtonNode must be a ControlNode for this to compile.
        /// </summary>
        public virtual void btnClose_Up()
        {
            ControlNode _g = this.btnClose;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("up"))));
        }
        
        
        /// <summary>
        /// Sends "hide_loader" to loader's machine. Event strings follow the method suffix in snake
        /// case, e.g. HideLoader becomes "hide_loader" and ShowLoader becomes "show_loader".
        /// </summary>
        public virtual void loader_HideLoader()
        {
            ControlNode _g = this.loader;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("hide_loader"))));
        }
        
        
        /// <summary>
        /// Pairs with loader_HideLoader; the two differ only in the string, and neither checks the
        /// loader's current state before sending.
        /// </summary>
        public virtual void loader_ShowLoader()
        {
            ControlNode _g = this.loader;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("show_loader"))));
        }
        
        
        /// <summary>
        /// Sends "up_off" to btnSound's state machine. btnSound_UpOn below sends "up_on"; the class
        /// keeps no record of which one was sent last.
        /// </summary>
        public virtual void btnSound_UpOff()
        {
            ControlNode _g = this.btnSound;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("up_off"))));
        }
        
        
        /// <summary>
        /// Like every method in this class, it throws NullReferenceException if called while
        /// btnSound is still unassigned.
        /// </summary>
        public virtual void btnSound_UpOn()
        {
            ControlNode _g = this.btnSound;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("up_on"))));
        }
    }
}
