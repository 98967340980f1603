/*
 * Binds the popup node of the 'Ext/Social/sceneFriendsFCU_@.object' scene and the btnConnect
 * button inside it. It also offers one method per state-machine event on each node.
 * initializeComponents must run before any event method, because popup and btnConnect are only
 * assigned there.
 */
using System;
using System.Linq;

namespace heat.views.ext.social
{
    /* Generated from 'Ext/Social/sceneFriendsFCU_@.object' */
    public class SceneFriendsFCUView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// This hides the base __meta__ and records the scene file this view belongs to.
        /// </summary>
        public new static dynamic __meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new dynamic[] { new haxe.lang.DynamicObject(new int[] { 68505250 }, new dynamic[] { new global::Array<object>(new object[] { "Ext/Social/sceneFriendsFCU_@.object" })}, new int[]{}, new double[]{}) }, new int[]{}, new double[]{});
        
        public Evtero.Scene.V3.ControlNode popup;
        public Evtero.Scene.V3.Widgets.ButtonNode btnConnect;
        
        public SceneFriendsFCUView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
            
        }
        
        public override void initializeComponents()
        {
            popup = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("popup");
            // btnConnect is looked up inside popup rather than the root, so popup must be found
            // before it.
            btnConnect = ((Evtero.Scene.V3.ControlNode)(popup)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnConnect");
            base.initializeComponents();
        }
        /// <summary>
        /// The four popup methods send "popup_show", "popup_static", "popup_hide" or "popup_empty"
        /// to the same state machine. Only the event name differs between them.
        /// </summary>
        public virtual void popup_PopupShow()
        {
            popup.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("popup_show"));
        }
        
        public virtual void popup_PopupStatic()
        {
            popup.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("popup_static"));
        }
        
        public virtual void popup_PopupHide()
        {
            popup.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("popup_hide"));
        }
        
        public virtual void popup_PopupEmpty()
        {
            popup.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("popup_empty"));
        }
        
        /// <summary>
        /// Button events go to btnConnect's own state machine, separate from the popup's.
        /// </summary>
        public virtual void btnConnect_Up()
        {
            btnConnect.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
        
        public virtual void btnConnect_Dis()
        {
            btnConnect.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
        }
    }
}
