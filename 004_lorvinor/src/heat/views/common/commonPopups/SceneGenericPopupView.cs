/*
 * Binds a generic popup with a title, multiline body text, a close button and up to two buttons
 * inside btnContainer. The static constructor stores its scene object path in __meta__.
 * initializeComponents resolves btnContainer before btn1 and btn2, since those are searched inside
 * it, and then reads each button's "btnName" label from that button. btnContainer_OneBtn and
 * btnContainer_TwoBtn send "oneBtn" or "twoBtn" to the container's state machine to pick the
 * layout. The _Up methods put single buttons into their "up" state.
 */
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.common.commonPopups
{
    public class SceneGenericPopupView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static SceneGenericPopupView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/sceneGenericPopup.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ControlNode btnContainer;

        public MultilineBitmapTextNode multilineText;

        public BitmapTextNode titleTxt;

        public ButtonNode closeBtn;

        public ButtonNode btn1;

        public ButtonNode btn2;

        public BitmapTextNode btn1btnName;

        public BitmapTextNode btn2btnName;

        public SceneGenericPopupView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            btnContainer = _sceneObject.FindById<ControlNode>( "btnContainer" );

            multilineText = _sceneObject.FindById<MultilineBitmapTextNode>( "multilineText" );

            titleTxt = _sceneObject.FindById<BitmapTextNode>( "titleTxt" );

            // Looked up by the id "CloseBtn". The capitalised id has to match the scene object,
            // not the field name.
            closeBtn = _sceneObject.FindById<ButtonNode>( "CloseBtn" );

            btn1 = btnContainer.FindById<ButtonNode>( "btn1" );

            btn2 = btnContainer.FindById<ButtonNode>( "btn2" );

            // Both labels share the id "btnName", so each lookup starts from its own button.
            btn1btnName = btn1.FindById<BitmapTextNode>( "btnName" );

            btn2btnName = btn2.FindById<BitmapTextNode>( "btnName" );


            base.initializeComponents();
        }

        #endregion

        /// <summary>
        /// Carries no data beyond the event name. What changes on screen is up to the container's
        /// state machine.
        /// </summary>
        public virtual void btnContainer_OneBtn()
        {
            btnContainer.StateMachine.SendEvent( new ParamEvent<string>( "oneBtn") );
        }

        public virtual void btnContainer_TwoBtn()
        {
            btnContainer.StateMachine.SendEvent( new ParamEvent<string>( "twoBtn") );
        }

        public virtual void btn1_Up()
        {
            btn1.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btn2_Up()
        {
            btn2.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void closeBtn_Up()
        {
            closeBtn.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }
    }
}
