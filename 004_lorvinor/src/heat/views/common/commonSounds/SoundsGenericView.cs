/*
 * Binds fifteen scene nodes in initializeComponents. Four control nodes are found from the root,
 * and one of them, genericButtons, is searched for four more controls. For each of the seven
 * controls other than genericButtons, the first sound-player node found beneath it is kept. The
 * lookups must run in a fixed order, because the button controls are searched within
 * genericButtons, which has to be assigned before them. The class adds no methods of its own, so
 * callers use the public fields after initialization.
 */
namespace heat.views.common.commonSounds
{
	public class SoundsGenericView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SoundsGenericView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Common/CommonSounds/soundsGeneric.object"})}, new int[0], new double[0]);
			global::heat.views.common.commonSounds.SoundsGenericView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SoundsGenericView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		/// <summary>
		/// Looked up so that the later FindById calls for the four button controls search beneath
		/// this node rather than the whole scene.
		/// </summary>
		public Evtero.Scene.V3.ControlNode genericButtons;
		
		public Evtero.Scene.V3.ControlNode lobbyBackgroundMusic;
		
		/// <summary>
		/// Each ...Sound field holds the first SoundPlayerNode that FindByType collected under the
		/// control field declared just before it.
		/// </summary>
		public Evtero.Scene.V3.SoundPlayerNode lobbyBackgroundMusicSound;
		
		public Evtero.Scene.V3.ControlNode genericPopupAppears;
		
		public Evtero.Scene.V3.SoundPlayerNode genericPopupAppearsSound;
		
		public Evtero.Scene.V3.ControlNode genericPopupDisappear;
		
		public Evtero.Scene.V3.SoundPlayerNode genericPopupDisappearSound;
		
		public Evtero.Scene.V3.ControlNode genericButtonHover;
		
		public Evtero.Scene.V3.SoundPlayerNode genericButtonHoverSound;
		
		public Evtero.Scene.V3.ControlNode genericButtonRelease;
		
		public Evtero.Scene.V3.SoundPlayerNode genericButtonReleaseSound;
		
		public Evtero.Scene.V3.ControlNode genericButtonClick;
		
		public Evtero.Scene.V3.SoundPlayerNode genericButtonClickSound;
		
		public Evtero.Scene.V3.ControlNode genericButtonDown;
		
		public Evtero.Scene.V3.SoundPlayerNode genericButtonDownSound;
		
		public override void  initializeComponents()
		{
			string nodeName = "genericButtons";
			this.genericButtons = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName)) );
			string nodeName1 = "lobbyBackgroundMusic";
			this.lobbyBackgroundMusic = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName1)) );
			// FindByType is handed this fresh list and the code then reads it, so matches under
			// the node end up here. If nothing matches, the list is empty and the List<T> indexer
			// throws ArgumentOutOfRangeException, which stops initialization before
			// base.initializeComponents runs.
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> lobbyBackgroundMusicSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.lobbyBackgroundMusic) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(lobbyBackgroundMusicSounds);
			// If two sound players sit under lobbyBackgroundMusic, the list holds two entries and
			// only the one at index 0 is kept; the other is not stored anywhere.
			this.lobbyBackgroundMusicSound = lobbyBackgroundMusicSounds[0];
			string nodeName2 = "genericPopupAppears";
			this.genericPopupAppears = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName2)) );
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> genericPopupAppearsSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.genericPopupAppears) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(genericPopupAppearsSounds);
			this.genericPopupAppearsSound = genericPopupAppearsSounds[0];
			string nodeName3 = "genericPopupDisappear";
			this.genericPopupDisappear = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName3)) );
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> genericPopupDisappearSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.genericPopupDisappear) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(genericPopupDisappearSounds);
			this.genericPopupDisappearSound = genericPopupDisappearSounds[0];
			string nodeName4 = "genericButtonHover";
			// From here on, the button controls are searched inside genericButtons, not the root
			// scene object. This block must stay after genericButtons is assigned, because moving
			// it earlier would call FindById on a null field.
			this.genericButtonHover = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.ControlNode) (this.genericButtons) ).FindById<Evtero.Scene.V3.ControlNode>(nodeName4)) );
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> genericButtonHoverSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.genericButtonHover) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(genericButtonHoverSounds);
			this.genericButtonHoverSound = genericButtonHoverSounds[0];
			string nodeName5 = "genericButtonRelease";
			this.genericButtonRelease = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.ControlNode) (this.genericButtons) ).FindById<Evtero.Scene.V3.ControlNode>(nodeName5)) );
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> genericButtonReleaseSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.genericButtonRelease) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(genericButtonReleaseSounds);
			this.genericButtonReleaseSound = genericButtonReleaseSounds[0];
			string nodeName6 = "genericButtonClick";
			this.genericButtonClick = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.ControlNode) (this.genericButtons) ).FindById<Evtero.Scene.V3.ControlNode>(nodeName6)) );
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> genericButtonClickSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.genericButtonClick) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(genericButtonClickSounds);
			this.genericButtonClickSound = genericButtonClickSounds[0];
			string nodeName7 = "genericButtonDown";
			this.genericButtonDown = ((Evtero.Scene.V3.ControlNode) (((Evtero.Scene.V3.ControlNode) (this.genericButtons) ).FindById<Evtero.Scene.V3.ControlNode>(nodeName7)) );
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> genericButtonDownSounds = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			((Evtero.Scene.V3.ControlNode) (this.genericButtonDown) ).FindByType<Evtero.Scene.V3.SoundPlayerNode>(genericButtonDownSounds);
			this.genericButtonDownSound = genericButtonDownSounds[0];
			// The base call comes last, so every field, including all seven sound nodes, is
			// already set when the base implementation runs.
			base.initializeComponents();
		}
	}
}
