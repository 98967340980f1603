/*
 * Binds the testAssetsReady node found under the root scene object to a public field and then runs
 * UIControl's setup. The static constructor records the RingSpeedUp3 asset path in __meta__. Each
 * ringsVideo folder carries a class of this name, told apart only by namespace and asset path.
 */
namespace heat.views.ext.rings.ringsVideo.ringSpeedUp3 {
	public class SceneTestAssetsReadyView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		static SceneTestAssetsReadyView() {
			object __temp___meta__4 = ((object) (new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/RingsVideo/RingSpeedUp3/sceneTestAssetsReady.object"})}, new int[0], new double[0])) );
			global::heat.views.ext.rings.ringsVideo.ringSpeedUp3.SceneTestAssetsReadyView.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__4}, new int[0], new double[0])) );
		}
		#pragma warning disable 109
		public static new object __meta__;
		#pragma warning restore 109
		
		
		
		public SceneTestAssetsReadyView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		
		public override void initializeComponents() {
			unchecked {
				#line 12 "SceneTestAssetsReadyView.hx"
				// The lookup begins at the root scene object; until it runs the field is null.
				this.testAssetsReady = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("testAssetsReady");
			}
			
			unchecked {
				#line 13 "SceneTestAssetsReadyView.hx"
				base.initializeComponents();
			}
			
		}
		
		
		public Evtero.Scene.V3.ControlNode testAssetsReady;
		
	}
}
