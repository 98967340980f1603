/*
 * Binds an age-list widget, loaded from a scene object file, to typed fields and lets callers
 * switch its visual state. The static constructor stores the asset path in __meta__.
 * initializeComponents resolves the ageList control first and then looks up its two text nodes
 * inside it, so that order must hold. Each ageList_ method sends one string event to the control's
 * state machine. All of them need initializeComponents to have run, because the fields stay null
 * until then.
 */
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.common.commonPopups
{
    public class AgeListView : UIControl, hxautofac.IInjectable {

        /// <summary>
        /// Declared with new, so it hides any __meta__ inherited from UIControl. The static
        /// constructor fills it once, before the type is first used.
        /// </summary>
        static public new object __meta__;

        static AgeListView(){
            // The inner object maps a fixed integer key to an array holding the scene object path,
            // and the outer object wraps that under another fixed key.
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonPopups/ageList.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ControlNode ageList;

        public BitmapTextNode txtAgeRegular;

        public BitmapTextNode txtAgeSelected;

        public AgeListView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            ageList = _sceneObject.FindById<ControlNode>( "ageList" );

            // Searched under ageList rather than the root, so these ids only need to be unique
            // within that control.
            txtAgeRegular = ageList.FindById<BitmapTextNode>( "txtAgeRegular" );

            txtAgeSelected = ageList.FindById<BitmapTextNode>( "txtAgeSelected" );


            // Runs after the fields are assigned, so the base step already sees them set.
            base.initializeComponents();
        }

        #endregion

        public virtual void ageList_LineOff()
        {
            ageList.StateMachine.SendEvent( new ParamEvent<string>( "line_off") );
        }

        public virtual void ageList_LineLeft()
        {
            ageList.StateMachine.SendEvent( new ParamEvent<string>( "line_left") );
        }

        public virtual void ageList_LineRight()
        {
            ageList.StateMachine.SendEvent( new ParamEvent<string>( "line_right") );
        }

        public virtual void ageList_Regular()
        {
            ageList.StateMachine.SendEvent( new ParamEvent<string>( "regular") );
        }

        public virtual void ageList_Selected()
        {
            ageList.StateMachine.SendEvent( new ParamEvent<string>( "selected") );
        }

        public virtual void ageList_Empty()
        {
            ageList.StateMachine.SendEvent( new ParamEvent<string>( "empty") );
        }
    }
}
