/*
 * Maps a popup with a title, a close button and six numbered buttons onto typed fields, with one
 * method per button that sends it an "up" event. The static constructor records the popup's scene
 * object path in __meta__. initializeComponents finds each button at the root, then finds the
 * label with id "btnName" inside each one. Every label shares that id, so each lookup must start
 * from its own button and must run after that button is resolved. The _Up methods only work once
 * initializeComponents has filled the fields.
 */
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.common.commonPopups
{
    public class PopupTechnicalView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static PopupTechnicalView(){
            // Uses the same two-level DynamicObject layout as the other views and holds only the
            // path to this popup's scene object.
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/PopupTechnical.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ButtonNode btn6;

        public ButtonNode btn5;

        public ButtonNode btn4;

        public ButtonNode btn3;

        public ButtonNode btn2;

        public ButtonNode btn1;

        public BitmapTextNode titleTxt;

        public ButtonNode closeBtn;

        /// <summary>
        /// Label node inside btn6. The label fields for btn1 to btn5 follow the same pattern, each
        /// found inside its own button.
        /// </summary>
        public BitmapTextNode btn6btnName;

        public BitmapTextNode btn5btnName;

        public BitmapTextNode btn4btnName;

        public BitmapTextNode btn3btnName;

        public BitmapTextNode btn2btnName;

        public BitmapTextNode btn1btnName;

        public PopupTechnicalView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            btn6 = _sceneObject.FindById<ButtonNode>( "btn6" );

            btn5 = _sceneObject.FindById<ButtonNode>( "btn5" );

            btn4 = _sceneObject.FindById<ButtonNode>( "btn4" );

            btn3 = _sceneObject.FindById<ButtonNode>( "btn3" );

            btn2 = _sceneObject.FindById<ButtonNode>( "btn2" );

            btn1 = _sceneObject.FindById<ButtonNode>( "btn1" );

            titleTxt = _sceneObject.FindById<BitmapTextNode>( "titleTxt" );

            // The scene id is "CloseBtn" with a capital C, unlike the field name, and the lookup
            // breaks if either side is renamed alone.
            closeBtn = _sceneObject.FindById<ButtonNode>( "CloseBtn" );

            // All six lookups use the same id. Each search starts at its own button, so the shared
            // id resolves to that button's label.
            btn6btnName = btn6.FindById<BitmapTextNode>( "btnName" );

            btn5btnName = btn5.FindById<BitmapTextNode>( "btnName" );

            btn4btnName = btn4.FindById<BitmapTextNode>( "btnName" );

            btn3btnName = btn3.FindById<BitmapTextNode>( "btnName" );

            btn2btnName = btn2.FindById<BitmapTextNode>( "btnName" );

            btn1btnName = btn1.FindById<BitmapTextNode>( "btnName" );


            base.initializeComponents();
        }

        #endregion

        /// <summary>
        /// Sends the "up" event to btn6's state machine. The methods for btn1 through btn5 and
        /// closeBtn differ only in their target node. None of them has a guard, so calling one
        /// before initializeComponents dereferences a null field.
        /// </summary>
        public virtual void btn6_Up()
        {
            btn6.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btn5_Up()
        {
            btn5.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btn4_Up()
        {
            btn4.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btn3_Up()
        {
            btn3.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btn2_Up()
        {
            btn2.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void btn1_Up()
        {
            btn1.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }

        public virtual void closeBtn_Up()
        {
            closeBtn.StateMachine.SendEvent( new ParamEvent<string>( "up") );
        }
    }
}
