/*
 * Minimal view for the Ring1 video scene. It looks up no nodes and adds no fields or event
 * methods, so its setup only forwards to UIControl. Its static constructor records the scene asset
 * path in __meta__ as a one-element array inside two nested dynamic objects.
 */
namespace heat.views.ext.rings.ringsVideo.ring1 {
	public class SceneRingVideoView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		static SceneRingVideoView() {
			object __temp___meta__3 = ((object) (new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/RingsVideo/Ring1/sceneRingVideo.object"})}, new int[0], new double[0])) );
			global::heat.views.ext.rings.ringsVideo.ring1.SceneRingVideoView.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__3}, new int[0], new double[0])) );
		}
		#pragma warning disable 109
		public static new object __meta__;
		#pragma warning restore 109
		
		
		
		public SceneRingVideoView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		
		/// <summary>
		/// Nothing is searched here; the body only calls the base method.
		/// </summary>
		public override void initializeComponents() {
			unchecked {
				#line 14 "SceneRingVideoView.hx"
				base.initializeComponents();
			}
			
		}
		
		
	}
}
