/*
 * Binds the sceneTestAssetsReady scene under the Ring_3 path to one typed field. It also keeps
 * that path in __meta__. Apart from this path and its namespace, it matches the MainScreen class
 * of the same name.
 */
namespace heat.views.ext.rings.popup.ring_3 {
    public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
        
        public static object __meta__;
        public Evtero.Scene.V3.ControlNode testAssetsReady;
        static SceneTestAssetsReadyView() {
            __meta__ = new haxe.lang.DynamicObject(new int[] {5541879}, new object[] {new haxe.lang.DynamicObject(new int[] {68505250}, new object[] {new Array<object>(new object[] {@"Ext/Rings/Popup/Ring_3/sceneTestAssetsReady.object"})}, new int[] {}, new double[] {})}, new int[] {}, new double[] {});
        }
        
        public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
        }
        
        /// <summary>
        /// Makes one lookup from the root _sceneObject, then calls the base initialization after
        /// the field is set.
        /// </summary>
        public override void initializeComponents() {
            string tmp = "testAssetsReady";
            global::Evtero.Scene.V3.ControlNode testAssetsReady1 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(tmp);
            this.testAssetsReady = testAssetsReady1;
            base.initializeComponents();
        }
    }
}
