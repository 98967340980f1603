/*
 * Binds a single node, testAssetsReady, found directly under the scene root, and records its scene
 * object path in __meta__. It has no event methods, so its only runtime work is that one lookup,
 * followed by the base step.
 */
using System;
using sydenor.common.ui;
using hxautofac;

namespace heat.views.ext.rings.popup.ring_1 {
	public class SceneTestAssetsReadyView : UIControl, IInjectable {
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		static SceneTestAssetsReadyView() {
			// Same nested metadata shape as the other views: an inner object holding a one-element
			// path array, wrapped by an outer one.
			object __temp_meta937 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Popup/Ring_1/sceneTestAssetsReady.object"})}, new int[0], new double[]{});
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta937}, new int[0], new double[]{});
		}
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			
			#line 11 "Ext/Rings/Popup/Ring_1/Generated/SceneTestAssetsReadyView.cx"
			{
			}
			#line 293 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneTestAssetsReadyView.cs"
			
		}
		
		public override void initializeComponents() {
			#line 13 "Ext/Rings/Popup/Ring_1/Generated/SceneTestAssetsReadyView.cx"
			{
				string __temp_find38 = "testAssetsReady";
				this.testAssetsReady = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_find38)) );
				// Called after the single field is assigned.
				base.initializeComponents();
			}
			#line 303 "Projects-Android-GP/Ext/Rings/Popup/Ring_1/Generated/SceneTestAssetsReadyView.cs"
			
		}
	}
}
