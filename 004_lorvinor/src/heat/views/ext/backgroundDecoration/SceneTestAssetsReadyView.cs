/*
 * Exposes one node from its scene subtree as a public field: the ControlNode with id
 * testAssetsReady. It also tags the class with static metadata naming the sceneTestAssetsReady
 * asset.
 */
using Autofac;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using haxe.lang;
using hxautofac;
using sydenor.common;
using sydenor.common.ui;
namespace heat.views.ext.backgroundDecoration{
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )){
		}
		
		public override void  initializeComponents(){
			string __temp_id742 = "testAssetsReady";
			// The node is resolved from _sceneObject before base.initializeComponents runs, so the
			// field is already set when the base step executes.
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_id742);
			base.initializeComponents();
		}
		
		public static object __meta__;
		static SceneTestAssetsReadyView(){
			object __temp_arrayLiteral53 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/BackgroundDecoration/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{});
			heat.views.ext.backgroundDecoration.SceneTestAssetsReadyView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_arrayLiteral53}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// Null until initializeComponents assigns it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode testAssetsReady;
	}
}
