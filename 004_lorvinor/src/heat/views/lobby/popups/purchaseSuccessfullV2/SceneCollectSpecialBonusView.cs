/*
 * Binds a special-bonus popup scene to typed fields and has no event methods. The static
 * constructor stores the asset path in __meta__. initializeComponents resolves collectSpecialBonus
 * from the scene object, content inside it, and four nodes inside content, and calls the base
 * class last.
 */
namespace heat.views.lobby.popups.purchaseSuccessfullV2 {
	public class SceneCollectSpecialBonusView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		static SceneCollectSpecialBonusView() {
			// Stores this popup's asset path as a one-element array under the given integer key.
			object _hx_o = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PurchaseSuccessfullV2/sceneCollectSpecialBonus@.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneCollectSpecialBonusView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
		
		public SceneCollectSpecialBonusView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// It is declared above the instance fields here, but that position changes nothing: the
		/// static constructor assigns it before first use.
		/// </summary>
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode collectSpecialBonus;
		
		public global::Evtero.Scene.V3.ContainerNode content;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtValue;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtValueBonus;
		
		/// <summary>
		/// leagueLogo is looked up as a ContainerNode, unlike the three BitmapTextNode fields
		/// beside it.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode leagueLogo;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtMultiplier;
		
		public override void initializeComponents() {
			string controlName = "collectSpecialBonus";
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName)) );
			this.collectSpecialBonus = this1;
			string controlName1 = "content";
			// Every lookup after this one searches from content, so content must be resolved
			// first.
			global::Evtero.Scene.V3.ContainerNode this2 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName1)) );
			this.content = this2;
			string controlName2 = "txtValue";
			global::Evtero.Scene.V3.BitmapTextNode this3 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName2)) );
			this.txtValue = this3;
			string controlName3 = "txtValueBonus";
			global::Evtero.Scene.V3.BitmapTextNode this4 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName3)) );
			this.txtValueBonus = this4;
			string controlName4 = "leagueLogo";
			global::Evtero.Scene.V3.ContainerNode this5 = ((global::Evtero.Scene.V3.ContainerNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.ContainerNode>(controlName4)) );
			this.leagueLogo = this5;
			string controlName5 = "txtMultiplier";
			global::Evtero.Scene.V3.BitmapTextNode this6 = ((global::Evtero.Scene.V3.BitmapTextNode) (((global::Evtero.Scene.V3.AbstractNode) (this2) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>(controlName5)) );
			this.txtMultiplier = this6;
			// Base initialization runs only after all six fields are set.
			base.initializeComponents();
		}
		
		
	}
}
