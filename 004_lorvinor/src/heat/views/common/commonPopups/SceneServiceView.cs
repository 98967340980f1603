/*
 * Binds a service panel holding a server list, title and error texts, and one action button.
 * Everything is looked up under the service control, and the button label under btnAction, so
 * those parents must be resolved first. btnAction_Up sends "up" to the button's state machine and,
 * like the fields, is only usable after initializeComponents.
 */
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.common.commonPopups
{
    public class SceneServiceView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static SceneServiceView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/sceneService_@.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ControlNode service;

        public ControlNode serverList;

        public BitmapTextNode txtTitle;

        public BitmapTextNode txtError;

        public ButtonNode btnAction;

        public BitmapTextNode btnName;

        public SceneServiceView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            service = _sceneObject.FindById<ControlNode>( "service" );

            // Kept as a plain ControlNode. The view only exposes it and sends it no events.
            serverList = service.FindById<ControlNode>( "serverList" );

            txtTitle = service.FindById<BitmapTextNode>( "txtTitle" );

            txtError = service.FindById<BitmapTextNode>( "txtError" );

            btnAction = service.FindById<ButtonNode>( "btnAction" );

            // Searched inside btnAction, so the shared "btnName" id picks this button's label.
            btnName = btnAction.FindById<BitmapTextNode>( "btnName" );


            base.initializeComponents();
        }

        #endregion

        public virtual void btnAction_Up()
        {
            btnAction.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }
    }
}
