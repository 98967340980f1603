/*
 * Binds four sound hooks of a lobby invite-friends view to nodes of a loaded scene. The static
 * constructor stores in __meta__ a nested DynamicObject that holds the scene path
 * "Lobby/Sounds/soundsInviteFriends.object". initializeComponents takes four ids in a fixed order
 * and looks each one up in _sceneObject as a ControlNode. FindByType then collects SoundPlayerNode
 * instances from that node into a new list, and the entry at index 0 is stored in the field beside
 * the node. The base initializeComponents runs only after all four pairs are set, and warning
 * CS0109 is disabled for the whole file and restored after it.
 */
#pragma warning disable 109

namespace heat.views.lobby.sounds {
	public class SoundsInviteFriendsView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Runs once, before the type is first used. It builds the inner object first, then wraps
		/// it under key 5541879 and assigns the result to __meta__.
		/// </summary>
		static SoundsInviteFriendsView() {
			// The inner object has one entry, under key 68505250, whose value is a one-element
			// Array holding the scene path. The empty int and double arrays add no numeric
			// entries.
			global::System.Object temp_object = (new global::haxe.lang.DynamicObject(new int[]{68505250}, new global::System.Object[]{new global::Array<global::System.Object>(new global::System.Object[]{"Lobby/Sounds/soundsInviteFriends.object"})}, new int[]{}, new double[]{}));
			global::heat.views.lobby.sounds.SoundsInviteFriendsView.__meta__ = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{5541879}, new global::System.Object[]{temp_object}, new int[]{}, new double[]{})) );
		}
		
		
		/// <summary>
		/// Typed as object, so a reader must cast it back to haxe.lang.DynamicObject to reach the
		/// entries; nothing in this class reads it.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// The fields come in four pairs: a ControlNode found by id and the SoundPlayerNode taken
		/// from it. This class writes them only in initializeComponents.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode sndPopupAppearing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndPopupAppearingSound;
		public global::Evtero.Scene.V3.ControlNode sndThreeElements;
		public global::Evtero.Scene.V3.SoundPlayerNode sndThreeElementsSound;
		public global::Evtero.Scene.V3.ControlNode sndThreeElementsReflection;
		public global::Evtero.Scene.V3.SoundPlayerNode sndThreeElementsReflectionSound;
		public global::Evtero.Scene.V3.ControlNode sndBigBtnReflection;
		public global::Evtero.Scene.V3.SoundPlayerNode sndBigBtnReflectionSound;
		/// <summary>
		/// Hands the scene root and the content manager to UIControl; all binding of fields is left
		/// to initializeComponents.
		/// </summary>
		public SoundsInviteFriendsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		/// <summary>
		/// Each of the four blocks repeats one recipe, and each writes its ControlNode field before
		/// searching that node. A failure part way therefore leaves the earlier fields set and the
		/// later ones null.
		/// </summary>
		public override void initializeComponents() {
			// The id must match the node id in the scene and is spelled like the field it fills,
			// so "sndPopupAppearing" fills sndPopupAppearing.
			string popupAppearingId = "sndPopupAppearing";
			this.sndPopupAppearing = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(popupAppearingId)) )) );
			global::Evtero.Scene.V3.ControlNode popupAppearingNode = this.sndPopupAppearing;
			// Each id gets a fresh list, so index 0 below can only refer to a player collected for
			// this node. Any return value of FindByType is unused, and results are read from this
			// list.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> popupAppearingFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> popupAppearingCollected = popupAppearingFound;
			popupAppearingNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(popupAppearingCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> popupAppearingSounds = null;
			if (( popupAppearingCollected == null )) {
				popupAppearingSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				popupAppearingSounds = popupAppearingCollected;
			}
			// Index 0 throws ArgumentOutOfRangeException when nothing was collected, which stops
			// the method before the remaining ids and the base call. If two players are found,
			// Count is 2 and only the first is kept.
			this.sndPopupAppearingSound = popupAppearingSounds[0];
			string threeElementsId = "sndThreeElements";
			this.sndThreeElements = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(threeElementsId)) )) );
			global::Evtero.Scene.V3.ControlNode threeElementsNode = this.sndThreeElements;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> threeElementsFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> threeElementsCollected = threeElementsFound;
			threeElementsNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(threeElementsCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> threeElementsSounds = null;
			if (( threeElementsCollected == null )) {
				threeElementsSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				threeElementsSounds = threeElementsCollected;
			}
			this.sndThreeElementsSound = threeElementsSounds[0];
			string threeElementsReflectionId = "sndThreeElementsReflection";
			this.sndThreeElementsReflection = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(threeElementsReflectionId)) )) );
			global::Evtero.Scene.V3.ControlNode threeElementsReflectionNode = this.sndThreeElementsReflection;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> threeElementsReflectionFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> threeElementsReflectionCollected = threeElementsReflectionFound;
			threeElementsReflectionNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(threeElementsReflectionCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> threeElementsReflectionSounds = null;
			if (( threeElementsReflectionCollected == null )) {
				threeElementsReflectionSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				threeElementsReflectionSounds = threeElementsReflectionCollected;
			}
			// If this index throws, the sndPopupAppearing and sndThreeElements pairs are complete
			// and sndThreeElementsReflection is set. Its sound field and the whole
			// sndBigBtnReflection pair stay null.
			this.sndThreeElementsReflectionSound = threeElementsReflectionSounds[0];
			string bigBtnReflectionId = "sndBigBtnReflection";
			this.sndBigBtnReflection = ((global::Evtero.Scene.V3.ControlNode) (((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(bigBtnReflectionId)) )) );
			global::Evtero.Scene.V3.ControlNode bigBtnReflectionNode = this.sndBigBtnReflection;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> bigBtnReflectionFound = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> bigBtnReflectionCollected = bigBtnReflectionFound;
			bigBtnReflectionNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(bigBtnReflectionCollected);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> bigBtnReflectionSounds = null;
			if (( bigBtnReflectionCollected == null )) {
				bigBtnReflectionSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else {
				bigBtnReflectionSounds = bigBtnReflectionCollected;
			}
			this.sndBigBtnReflectionSound = bigBtnReflectionSounds[0];
			// Runs only after all eight fields are assigned, and is never reached if any lookup
			// above throws.
			base.initializeComponents();
		}
		
		
	}
	
}


#pragma warning restore 109
