/*
 * Binds a splash background scene whose only resolved node is the shadowSide control. It has no
 * event methods, so callers use the field directly once initializeComponents has run.
 */
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;

namespace heat.views.login.splashScreen
{
    public class SceneSplashBackgroundView : UIControl, hxautofac.IInjectable {

        static public new object __meta__;

        static SceneSplashBackgroundView(){
            object data = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Login/SplashScreen/sceneSplashBackground@.object"})}, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{data}, new int[0], new double[0]);
        }

        public ControlNode shadowSide;

        public SceneSplashBackgroundView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager )
            : base( rootSceneObject, contentManager )
        {
        }

        #region Components Initializing

        public override void initializeComponents()
        {
            // Searched from this scene's root. SceneView in the same folder resolves a node with
            // the same id from its own root.
            shadowSide = _sceneObject.FindById<ControlNode>( "shadowSide" );


            base.initializeComponents();
        }

        #endregion

    }
}
