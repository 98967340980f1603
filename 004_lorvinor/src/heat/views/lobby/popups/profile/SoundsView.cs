/*
 * Locates five sound controls in a scene and, for each one, stores both the control and a
 * SoundPlayerNode found beneath it. The static constructor records the sounds asset path in
 * __meta__. initializeComponents resolves each control by id directly under the scene object. It
 * then gathers that control's SoundPlayerNode descendants into a new list through FindByType and
 * keeps the entry at index 0. The class has no event methods, so other code works with the public
 * fields once initialization has finished.
 */
namespace heat.views.lobby.popups.profile {
	public class SoundsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		static SoundsView() {
			// Stores the sounds asset path as a one-element array under the given integer key.
			object _hx_o = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Profile/sounds.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.profile.SoundsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// All ten fields stay null until initializeComponents runs.
		/// </summary>
		public SoundsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		/// <summary>
		/// Fields come in pairs: a named ControlNode and the first SoundPlayerNode under it. The
		/// pairs are appear, general tab, add friend, close and scroll.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode sndAppear;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndAppearSound;
		
		public global::Evtero.Scene.V3.ControlNode sndGeneralTab;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndGeneralTabSound;
		
		public global::Evtero.Scene.V3.ControlNode sndAddFriend;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndAddFriendSound;
		
		public global::Evtero.Scene.V3.ControlNode sndClose;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndCloseSound;
		
		public global::Evtero.Scene.V3.ControlNode sndScroll;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndScrollSound;
		
		/// <summary>
		/// Every control here is looked up from _sceneObject, not from a parent field, so no lookup
		/// depends on an earlier one. Each control must still contain a sound player.
		/// </summary>
		public override void initializeComponents() {
			string controlName = "sndAppear";
			global::Evtero.Scene.V3.ControlNode this1 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName)) );
			this.sndAppear = this1;
			// Each control gets a fresh list, so players found under one control never mix into
			// another control's list.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> this2 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			((global::Evtero.Scene.V3.AbstractNode) (this1) ).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (this2) ));
			// tmp ends up as either the filled list or a new empty one; in both cases the next
			// step reads index 0 from it.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp = null;
			if (((object) (this2) == null )) {
				tmp = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			}
			 else {
				tmp = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (this2) );
			}
			// Index 0 needs at least one SoundPlayerNode under sndAppear; with none, the List
			// indexer throws ArgumentOutOfRangeException. With several, the one FindByType added
			// first is kept and the rest are ignored.
			global::Evtero.Scene.V3.SoundPlayerNode this3 = ((global::Evtero.Scene.V3.SoundPlayerNode) (((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (tmp) )[0]) );
			this.sndAppearSound = this3;
			string controlName1 = "sndGeneralTab";
			global::Evtero.Scene.V3.ControlNode this4 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName1)) );
			this.sndGeneralTab = this4;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> this5 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			((global::Evtero.Scene.V3.AbstractNode) (this4) ).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (this5) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp1 = null;
			if (((object) (this5) == null )) {
				tmp1 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			}
			 else {
				tmp1 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (this5) );
			}
			// The same rule applies to sndGeneralTab: its list must hold at least one player or
			// the indexer throws.
			global::Evtero.Scene.V3.SoundPlayerNode this6 = ((global::Evtero.Scene.V3.SoundPlayerNode) (((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (tmp1) )[0]) );
			this.sndGeneralTabSound = this6;
			string controlName2 = "sndAddFriend";
			global::Evtero.Scene.V3.ControlNode this7 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName2)) );
			this.sndAddFriend = this7;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> this8 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			((global::Evtero.Scene.V3.AbstractNode) (this7) ).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (this8) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp2 = null;
			if (((object) (this8) == null )) {
				tmp2 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			}
			 else {
				tmp2 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (this8) );
			}
			// sndAddFriend needs at least one SoundPlayerNode beneath it. Only the first collected
			// player is stored.
			global::Evtero.Scene.V3.SoundPlayerNode this9 = ((global::Evtero.Scene.V3.SoundPlayerNode) (((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (tmp2) )[0]) );
			this.sndAddFriendSound = this9;
			string controlName3 = "sndClose";
			global::Evtero.Scene.V3.ControlNode this10 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName3)) );
			this.sndClose = this10;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> this11 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			((global::Evtero.Scene.V3.AbstractNode) (this10) ).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (this11) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp3 = null;
			if (((object) (this11) == null )) {
				tmp3 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			}
			 else {
				tmp3 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (this11) );
			}
			// sndClose follows the same first-player rule as the other controls.
			global::Evtero.Scene.V3.SoundPlayerNode this12 = ((global::Evtero.Scene.V3.SoundPlayerNode) (((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (tmp3) )[0]) );
			this.sndCloseSound = this12;
			string controlName4 = "sndScroll";
			global::Evtero.Scene.V3.ControlNode this13 = ((global::Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(controlName4)) );
			this.sndScroll = this13;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> this14 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			((global::Evtero.Scene.V3.AbstractNode) (this13) ).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (this14) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp4 = null;
			if (((object) (this14) == null )) {
				tmp4 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>()) );
			}
			 else {
				tmp4 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (this14) );
			}
			// sndScroll is the last pair. An empty list here throws before the base initialization
			// below is reached.
			global::Evtero.Scene.V3.SoundPlayerNode this15 = ((global::Evtero.Scene.V3.SoundPlayerNode) (((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (tmp4) )[0]) );
			this.sndScrollSound = this15;
			// Base initialization runs only after all five control and sound pairs are assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Set once by the static constructor and holds only the nested metadata with the asset
		/// path.
		/// </summary>
		public static object __meta__;
		
	}
}
