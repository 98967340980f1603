/*
 * Minimal view for the RingSpeedUp4 video scene. With no node lookups, fields or event methods,
 * initializeComponents only forwards to UIControl, and the static constructor records the asset
 * path in __meta__ as a one-element array inside nested dynamic objects.
 */
namespace heat.views.ext.rings.ringsVideo.ringSpeedUp4 {
	public class SceneRingVideoView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		static SceneRingVideoView() {
			object __temp___meta__3 = ((object) (new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/RingsVideo/RingSpeedUp4/sceneRingVideo.object"})}, new int[0], new double[0])) );
			global::heat.views.ext.rings.ringsVideo.ringSpeedUp4.SceneRingVideoView.__meta__ = ((object) (new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___meta__3}, new int[0], new double[0])) );
		}
		#pragma warning disable 109
		public static new object __meta__;
		#pragma warning restore 109
		
		
		
		public SceneRingVideoView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		
		/// <summary>
		/// The body only calls the base method; nothing is searched.
		/// </summary>
		public override void initializeComponents() {
			unchecked {
				#line 14 "SceneRingVideoView.hx"
				base.initializeComponents();
			}
			
		}
		
		
	}
}
