/*
 * Binds the contItems control node of an item scene to a field and records the scene path
 * sceneItem4.object in __meta__.
 */
using System;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Events;
namespace heat.views.lobby.popups.fastPurchase
{
	public class SceneItem4View : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static  object __meta__;
		public  Evtero.Scene.V3.ControlNode contItems;
		public SceneItem4View(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			
		}
		
		/// <summary>
		/// contItems is searched directly under the root scene object and typed as ControlNode,
		/// whereas the purchase popup views bind their contItems as ContainerNode.
		/// </summary>
		public override void  initializeComponents()
		{
			string __temp_fid37 = "contItems";
			this.contItems = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid37);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Same nested DynamicObject layout as the other views, holding this scene's path.
		/// </summary>
		static SceneItem4View()
		{
			object __temp_meta36 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/FastPurchase/sceneItem4.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.fastPurchase.SceneItem4View.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta36}, new int[]{}, new double[]{});
		}
		
	}
}
