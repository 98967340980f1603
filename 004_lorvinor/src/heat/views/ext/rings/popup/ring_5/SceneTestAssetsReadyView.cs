/*
 * Looks up the single node "testAssetsReady" under the scene root and keeps it in a field. The
 * static constructor stores the scene object path
 * "Ext/Rings/Popup/Ring_5/sceneTestAssetsReady.object" in __meta__. The field stays null until
 * initializeComponents assigns it.
 */
#pragma warning disable 109
using haxe.lang;
namespace heat.views.ext.rings.popup.ring_5{
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		
		static SceneTestAssetsReadyView() {
			object metaObj0000 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Popup/Ring_5/sceneTestAssetsReady.object"})}, new int[0], new double[0]);
			global::heat.views.ext.rings.popup.ring_5.SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{metaObj0000}, new int[0], new double[0]);
		}
		
		
		public static object __meta__;
		public SceneTestAssetsReadyView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode testAssetsReady;
		
		public override   void initializeComponents(){
			string name = "testAssetsReady";
			this.testAssetsReady = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(name);
			// The base implementation runs only after the field is set.
			base.initializeComponents();
		}
		
	}
}


#pragma warning restore 109
