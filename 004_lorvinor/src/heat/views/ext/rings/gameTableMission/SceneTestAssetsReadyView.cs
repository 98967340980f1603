/*
 * Binds a minimal view to the sceneTestAssetsReady scene asset, whose path the static constructor
 * stores in __meta__ the same way as the booster view. initializeComponents resolves its single
 * node straight from the root scene object and then runs the base initialization.
 */
using haxe.lang;
using System;


namespace heat.views.ext.rings.gameTableMission{
	
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		public static object __meta__;
		
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		static SceneTestAssetsReadyView(){
			object __temp_meta186 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/GameTableMission/sceneTestAssetsReady.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.rings.gameTableMission.SceneTestAssetsReadyView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta186}, new int[]{}, new double[]{});
		}
		
		
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		public override void initializeComponents(){
			string id = "testAssetsReady";
			// Until this line runs the field is null.
			this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(id);
			
			base.initializeComponents();
		}
	}

}
