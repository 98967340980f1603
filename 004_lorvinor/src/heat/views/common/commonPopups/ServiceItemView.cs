/*
 * Binds one service row: a service control holding a text node and a CheckBoxNode switcher.
 * initializeComponents finds service at the root and then both children inside it. switcher_Up
 * sends "up" to the checkbox's state machine and hits a null field if called before
 * initializeComponents.
 */
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.common.commonPopups
{
    public class ServiceItemView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static ServiceItemView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/serviceItem.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ControlNode service;

        public BitmapTextNode txt;

        public CheckBoxNode switcher;

        public ServiceItemView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            service = _sceneObject.FindById<ControlNode>( "service" );

            txt = service.FindById<BitmapTextNode>( "txt" );

            // The generic argument must match the node's type in the scene object, because the
            // field is typed as CheckBoxNode.
            switcher = service.FindById<CheckBoxNode>( "switcher" );


            base.initializeComponents();
        }

        #endregion

        public virtual void switcher_Up()
        {
            switcher.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }
    }
}
