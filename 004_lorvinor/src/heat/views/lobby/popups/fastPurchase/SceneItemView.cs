/*
 * Binds the scene asset named in __meta__ to a view. The static constructor records the asset
 * path, and initializeComponents finds the child node with id "contItems" on the root scene object
 * before the base class runs.
 */
using System;
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;

namespace heat.views.lobby.popups.fastPurchase{
	 public  partial class SceneItemView : UIControl, IInjectable {
		public SceneItemView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SceneItemView(){
			// The only payload is a one-element array holding the scene path; the outer
			// DynamicObject wrapping it becomes __meta__.
			object __temp_anon12 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/FastPurchase/sceneItem.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon12}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string contItems_instance_name = "contItems";
			// Assigned before base.initializeComponents, so the field is already populated when
			// the base runs.
			this.contItems = _sceneObject.FindById<ControlNode>(contItems_instance_name);
			base.initializeComponents();
		}
		
		
        public  ControlNode contItems;
	
	 } 
}
