/*
 * Ties a view to one scene object and exposes a single node, logo, plus twenty methods that each
 * push a fixed string event into that node's state machine. initializeComponents resolves logo by
 * id from the scene held in _sceneObject, and every logo_LogoNNN method reads logo.StateMachine,
 * so none of them may run before initializeComponents. The methods differ only in the string they
 * send, logo100 through logo290 in steps of ten. A caller chooses which event reaches the machine
 * by choosing which method to call.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Content;

namespace heat.views.lobby.leagueLogosDefault
{
    public class SceneLogoSocialCenterView : sydenor.common.ui.UIControl, hxautofac.IInjectable //BEGIN_IMPLEMENTS
    {
        /// <summary>
        /// __meta__ is a static haxe.lang.DynamicObject nesting a second DynamicObject, which holds
        /// a one-element Array with the scene path
        /// Lobby/LeagueLogosDefault/sceneLogoSocialCenter.object. The other views below share the
        /// same two integer keys and nesting, and differ only in the path string.
        /// </summary>
        public static object __meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{"Lobby/LeagueLogosDefault/sceneLogoSocialCenter.object"}) }, new int[0], new double[0]) }, new int[0], new double[0]);
    //END_IMPLEMENTS
        
        public ControlNode logo;
        
        /// <summary>
        /// The constructor only forwards rootSceneObject and contentManager to UIControl and sets
        /// no node field, so logo stays null until initializeComponents runs.
        /// </summary>
        public SceneLogoSocialCenterView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }
        
        public override void initializeComponents()
        {
            // FindById<ControlNode> looks up the node with id "logo" through _sceneObject; the
            // outer cast names the same type the generic call already returns.
            this.logo = ((ControlNode)(this._sceneObject.FindById<ControlNode>("logo")));
            // The base call comes after the lookup, so logo is already assigned when UIControl's
            // own initializeComponents runs.
            base.initializeComponents();
        }
        
        /// <summary>
        /// Reads logo's StateMachine and sends it a ParamEvent&lt;string&gt; carrying "logo100".
        /// Because logo is null until initializeComponents has assigned it, an earlier call throws
        /// NullReferenceException when StateMachine is read.
        /// </summary>
        public virtual void logo_Logo100()
        {
            ControlNode _g = this.logo;
            
            // _g is just this.logo under another name; tmp is typed as Evtero.Fsm.BaseState, the
            // type on which SendEvent is called.
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            // The ParamEvent is upcast to Evtero.Events.Event for SendEvent; nothing in this class
            // decides what the machine does with the string.
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo100"))));
        }
        
        
        /// <summary>
        /// Same path as logo_Logo100 but with "logo110". In every method here the number in the
        /// name equals the number in the string, e.g. logo_Logo110 sends "logo110".
        /// </summary>
        public virtual void logo_Logo110()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo110"))));
        }
        
        
        public virtual void logo_Logo120()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo120"))));
        }
        
        
        public virtual void logo_Logo130()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo130"))));
        }
        
        
        public virtual void logo_Logo140()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo140"))));
        }
        
        
        public virtual void logo_Logo150()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo150"))));
        }
        
        
        public virtual void logo_Logo160()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo160"))));
        }
        
        
        public virtual void logo_Logo170()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo170"))));
        }
        
        
        public virtual void logo_Logo180()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo180"))));
        }
        
        
        /// <summary>
        /// Sends "logo190". Like the other nineteen methods, it builds a new ParamEvent on each
        /// call rather than reusing one.
        /// </summary>
        public virtual void logo_Logo190()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo190"))));
        }
        
        
        public virtual void logo_Logo200()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo200"))));
        }
        
        
        public virtual void logo_Logo210()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo210"))));
        }
        
        
        public virtual void logo_Logo220()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo220"))));
        }
        
        
        public virtual void logo_Logo230()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo230"))));
        }
        
        
        public virtual void logo_Logo240()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo240"))));
        }
        
        
        public virtual void logo_Logo250()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo250"))));
        }
        
        
        public virtual void logo_Logo260()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo260"))));
        }
        
        
        public virtual void logo_Logo270()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo270"))));
        }
        
        
        public virtual void logo_Logo280()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo280"))));
        }
        
        
        /// <summary>
        /// Last of the series: "logo290" is ten above logo_Logo280's "logo280". No method sends a
        /// value below 100 or above 290.
        /// </summary>
        public virtual void logo_Logo290()
        {
            ControlNode _g = this.logo;
            
            Evtero.Fsm.BaseState tmp = ((ControlNode)(_g)).StateMachine;
            
            tmp.SendEvent(((Evtero.Events.Event)(new Evtero.Events.ParamEvent<string>("logo290"))));
        }
    }
}
