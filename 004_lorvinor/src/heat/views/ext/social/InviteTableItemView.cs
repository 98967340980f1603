/*
 * Binds named nodes of the 'Ext/Social/inviteTableItem.object' scene to typed fields, and sends
 * fixed events to two of them. The constructor only hands the root node and content manager to
 * UIControl. initializeComponents then finds friendsItem under the root, finds switcher, photoCont
 * and txtName inside friendsItem, and finds userImage inside photoCont. Each event method sends
 * one fixed string event to one node's StateMachine, so it needs initializeComponents to have
 * assigned that node first.
 */
using System;
using System.Linq;

namespace heat.views.ext.social
{
    /* Generated from 'Ext/Social/inviteTableItem.object' */
    public class InviteTableItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// The `new` modifier hides the base class's __meta__, so this view carries its own
        /// metadata. The only string in it is this view's .object path.
        /// </summary>
        public new static dynamic __meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new dynamic[] { new haxe.lang.DynamicObject(new int[] { 68505250 }, new dynamic[] { new global::Array<object>(new object[] { "Ext/Social/inviteTableItem.object" })}, new int[]{}, new double[]{}) }, new int[]{}, new double[]{});
        
        public Evtero.Scene.V3.ControlNode friendsItem;
        public Evtero.Scene.V3.Widgets.CheckBoxNode switcher;
        public Evtero.Scene.V3.ContainerNode photoCont;
        public Evtero.Scene.V3.TtfTextNode txtName;
        public Evtero.Scene.V3.ContainerNode userImage;
        
        public InviteTableItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
            
        }
        
        public override void initializeComponents()
        {
            // friendsItem must be resolved first because the next three lookups search inside it.
            // Moving this line down would call FindById on null.
            friendsItem = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("friendsItem");
            switcher = ((Evtero.Scene.V3.ControlNode)(friendsItem)).FindById<Evtero.Scene.V3.Widgets.CheckBoxNode>("switcher");
            photoCont = ((Evtero.Scene.V3.ControlNode)(friendsItem)).FindById<Evtero.Scene.V3.ContainerNode>("photoCont");
            txtName = ((Evtero.Scene.V3.ControlNode)(friendsItem)).FindById<Evtero.Scene.V3.TtfTextNode>("txtName");
            // userImage is searched under photoCont, not under the root, so this line depends on
            // the photoCont lookup above it.
            userImage = ((Evtero.Scene.V3.ContainerNode)(photoCont)).FindById<Evtero.Scene.V3.ContainerNode>("userImage");
            // The base call runs only after all five fields have been assigned.
            base.initializeComponents();
        }
        /// <summary>
        /// Each event method wraps its event name in a ParamEvent&lt;string&gt; and passes it to
        /// that node's state machine. The resulting transition is not defined in this class.
        /// </summary>
        public virtual void friendsItem_EmptyUser()
        {
            friendsItem.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty_user"));
        }
        
        public virtual void friendsItem_StartUser()
        {
            friendsItem.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("start_user"));
        }
        
        public virtual void friendsItem_DefaultUser()
        {
            friendsItem.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default_user"));
        }
        
        /// <summary>
        /// The check box receives only the "up" event from this class.
        /// </summary>
        public virtual void switcher_Up()
        {
            switcher.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
        }
    }
}
