/*
 * Binds the nodes of the 'Ext/Social/sceneFriendRequest.object' scene to fields and drives their
 * state machines with fixed string events. Lookups run in a parent-first order: friendsRequest
 * comes from the root, then the three buttons, photoCont and the name text from inside
 * friendsRequest, then userImage from inside photoCont. The panel methods target friendsRequest,
 * and each button method targets only its own button. Every event method dereferences a field that
 * is set only in initializeComponents, so it must be called after that method.
 */
using System;
using System.Linq;

namespace heat.views.ext.social
{
    /* Generated from 'Ext/Social/sceneFriendRequest.object' */
    public class SceneFriendRequestView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// This hides UIControl's __meta__ with metadata whose only string is this scene's .object
        /// path.
        /// </summary>
        public new static dynamic __meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new dynamic[] { new haxe.lang.DynamicObject(new int[] { 68505250 }, new dynamic[] { new global::Array<object>(new object[] { "Ext/Social/sceneFriendRequest.object" })}, new int[]{}, new double[]{}) }, new int[]{}, new double[]{});
        
        public Evtero.Scene.V3.ControlNode friendsRequest;
        public Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
        public Evtero.Scene.V3.Widgets.ButtonNode btnDecline;
        public Evtero.Scene.V3.Widgets.ButtonNode btnApprove;
        public Evtero.Scene.V3.ContainerNode photoCont;
        public Evtero.Scene.V3.TtfTextNode name;
        public Evtero.Scene.V3.ContainerNode userImage;
        
        public SceneFriendRequestView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
            
        }
        
        public override void initializeComponents()
        {
            // This is the only lookup on _sceneObject. Every other node here is found inside
            // friendsRequest or inside one of its children, so this line must come first.
            friendsRequest = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("friendsRequest");
            btnNoClick = ((Evtero.Scene.V3.ControlNode)(friendsRequest)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClick");
            btnDecline = ((Evtero.Scene.V3.ControlNode)(friendsRequest)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnDecline");
            btnApprove = ((Evtero.Scene.V3.ControlNode)(friendsRequest)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnApprove");
            photoCont = ((Evtero.Scene.V3.ControlNode)(friendsRequest)).FindById<Evtero.Scene.V3.ContainerNode>("photoCont");
            name = ((Evtero.Scene.V3.ControlNode)(friendsRequest)).FindById<Evtero.Scene.V3.TtfTextNode>("name");
            // This lookup is nested one level deeper than the others and needs photoCont to be
            // non-null.
            userImage = ((Evtero.Scene.V3.ContainerNode)(photoCont)).FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            // The base initialization runs last, once every field has been assigned.
            base.initializeComponents();
        }
        /// <summary>
        /// The three friendsRequest methods differ only in the event string they send: "empty",
        /// "show_panel" or "hide_panel".
        /// </summary>
        public virtual void friendsRequest_Empty()
        {
            friendsRequest.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
        }
        
        public virtual void friendsRequest_ShowPanel()
        {
            friendsRequest.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_panel"));
        }
        
        public virtual void friendsRequest_HidePanel()
        {
            friendsRequest.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_panel"));
        }
        
        /// <summary>
        /// btnNoClick is the only button here with both a "dis" and an "up" method. btnDecline and
        /// btnApprove receive only "up".
        /// </summary>
        public virtual void btnNoClick_Dis()
        {
            btnNoClick.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
        
        public virtual void btnNoClick_Up()
        {
            btnNoClick.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        /// <summary>
        /// Each button has its own state machine, so sending "up" here does not affect the other
        /// two buttons.
        /// </summary>
        public virtual void btnDecline_Up()
        {
            btnDecline.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnApprove_Up()
        {
            btnApprove.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
    }
}
