/*
 * Binds a single node, testAssetsReady, from its scene asset and sends it no events. The static
 * constructor sets __meta__ to the asset path, and initializeComponents assigns the field before
 * calling the base method.
 */
using System;

using haxe.lang;

namespace heat.views.ext.prizesOnPlaces {
	public class SceneTestAssetsReadyView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		
		public static object __meta__;
		static SceneTestAssetsReadyView() {
			object __temp_meta13 = ((object) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/PrizesOnPlaces/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{})) );
			global::heat.views.ext.prizesOnPlaces.SceneTestAssetsReadyView.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta13}, new int[]{}, new double[]{})) );
		}
		
		
		public SceneTestAssetsReadyView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
			unchecked {
				#line 11 "Ext/PrizesOnPlaces/SceneTestAssetsReadyView.hx"
				{
				}
				
				
				#line 11 "Ext/PrizesOnPlaces/SceneTestAssetsReadyView.hx"
			}
			
		}
		
		
		public override void initializeComponents() {
			unchecked {
				#line 18 "Ext/PrizesOnPlaces/SceneTestAssetsReadyView.hx"
				string _nodeId = "testAssetsReady";
				
				#line 18 "Ext/PrizesOnPlaces/SceneTestAssetsReadyView.hx"
				// The only lookup in this view, made from the scene object;
				// base.initializeComponents follows only after the field is set.
				this.testAssetsReady = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(_nodeId);
				
				#line 24 "Ext/PrizesOnPlaces/SceneTestAssetsReadyView.hx"
				base.initializeComponents();
				
				#line 18 "Ext/PrizesOnPlaces/SceneTestAssetsReadyView.hx"
			}
			
		}
	}
}
