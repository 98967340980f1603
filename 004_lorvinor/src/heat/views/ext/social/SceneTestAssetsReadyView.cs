/*
 * Binds the single testAssetsReady node of the 'Ext/Social/sceneTestAssetsReady.object' scene to a
 * field. It defines no event methods and only assigns that node before running the base
 * initialization.
 */
using System;
using System.Linq;

namespace heat.views.ext.social
{
    /* Generated from 'Ext/Social/sceneTestAssetsReady.object' */
    public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable
    {
        /// <summary>
        /// This hides the base __meta__ and names the scene file for this view.
        /// </summary>
        public new static dynamic __meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new dynamic[] { new haxe.lang.DynamicObject(new int[] { 68505250 }, new dynamic[] { new global::Array<object>(new object[] { "Ext/Social/sceneTestAssetsReady.object" })}, new int[]{}, new double[]{}) }, new int[]{}, new double[]{});
        
        public Evtero.Scene.V3.ControlNode testAssetsReady;
        
        public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
            
        }
        
        public override void initializeComponents()
        {
            // This node is found directly under the root, so no other lookup has to run before it.
            testAssetsReady = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>("testAssetsReady");
            base.initializeComponents();
        }
    }
}
