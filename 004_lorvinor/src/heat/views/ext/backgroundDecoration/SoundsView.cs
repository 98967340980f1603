/*
 * Binds the sound player of the lobby-sound control in a scene tree to public fields so other code
 * can reach it directly. The static constructor stores in __meta__ a nested dynamic object that
 * holds the asset path "Ext/BackgroundDecoration/sounds.object". initializeComponents finds the
 * control by id and then takes the first SoundPlayerNode found under it.
 */
namespace heat.views.ext.backgroundDecoration {
	public class SoundsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		public static object __meta__;

		static SoundsView() {
			global::heat.views.ext.backgroundDecoration.SoundsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/BackgroundDecoration/sounds.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Set by initializeComponents and null until then; sndLobbySoundSound is reached through
		/// this node.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode sndLobbySound;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndLobbySoundSound;
		
		public SoundsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			string id = "sndLobbySound";
			this.sndLobbySound = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(id);
			global::Evtero.Scene.V3.ControlNode _this = this.sndLobbySound;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> ret = tmp;
			// FindByType fills the list it is given rather than returning one, so the list is
			// created first and passed as an ICollection.
			_this.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (ret) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp1 = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
			if ((ret == null)) {
				tmp1 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				tmp1 = ret;
			}
			
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> ret3 = tmp1;
			// A List indexer throws ArgumentOutOfRangeException when FindByType adds nothing, so
			// the control must hold at least one SoundPlayerNode; if it holds several, only the
			// first one added is kept.
			this.sndLobbySoundSound = ret3[0];
			// Runs after both fields are assigned, so anything the base method does can already
			// read them.
			base.initializeComponents();
		}
		
		
	}
}
