/*
 * Binds the popup node of the 'Ext/Social/sceneSocialTab_@.object' scene and two bitmap text nodes
 * inside it. The four popup methods send fixed events to that node's state machine. The text nodes
 * get no methods here and are only exposed as fields.
 */
using System;
using System.Linq;

namespace heat.views.ext.social
{
    /* Generated from 'Ext/Social/sceneSocialTab_@.object' */
    public class SceneSocialTabView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// This hides UIControl's __meta__ with metadata naming this view's scene file.
        /// </summary>
        public new static dynamic __meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new dynamic[] { new haxe.lang.DynamicObject(new int[] { 68505250 }, new dynamic[] { new global::Array<object>(new object[] { "Ext/Social/sceneSocialTab_@.object" })}, new int[]{}, new double[]{}) }, new int[]{}, new double[]{});
        
        public Evtero.Scene.V3.ControlNode popup;
        public Evtero.Scene.V3.MultilineBitmapTextNode txt;
        public Evtero.Scene.V3.BitmapTextNode txtTitle;
        
        public SceneSocialTabView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
            
        }
        
        public override void initializeComponents()
        {
            popup = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("popup");
            // Both text lookups search inside popup, so they depend on the popup line above. txt
            // is the multiline kind, while txtTitle is a single BitmapTextNode.
            txt = ((Evtero.Scene.V3.ControlNode)(popup)).FindById<Evtero.Scene.V3.MultilineBitmapTextNode>("txt");
            txtTitle = ((Evtero.Scene.V3.ControlNode)(popup)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtTitle");
            base.initializeComponents();
        }
        /// <summary>
        /// Each method sends its event to popup's state machine and needs popup to have been set by
        /// initializeComponents.
        /// </summary>
        public virtual void popup_PopupEmpty()
        {
            popup.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("popup_empty"));
        }
        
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
    }
}
