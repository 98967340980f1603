/*
 * Binds the claim-reward popup's sound hooks to fields. After construction, initializeComponents
 * looks up five control nodes by string id in the scene object. From each node it keeps the first
 * SoundPlayerNode found and stores both in paired public fields, then calls the base class. A
 * static constructor attaches metadata naming the scene resource that holds these ids. The fields
 * are public state for other code to read and stay null until initializeComponents has run.
 */
using System;
using System.Collections.Generic;
using Evtero;
using Evtero.Content;
using Evtero.Scene.V3;
using sydenor.common.ui;
using hxautofac;
using haxe.lang;

namespace heat.views.lobby.sounds {
	using System.Collections.Generic;
	public class SoundsClaimRewardPopupView : UIControl, IInjectable {
		/// <summary>
		/// Assigned once by the static constructor before the type is first used; its only string
		/// value is this view's scene resource path.
		/// </summary>
		public static object @__meta__;
		public ControlNode popupLoading;
		
		/// <summary>
		/// Each ...Sound field pairs with the ControlNode declared just above it and holds the
		/// first player found by searching that node.
		/// </summary>
		public SoundPlayerNode popupLoadingSound;
		
		public ControlNode prizeAmountAppearing;
		
		public SoundPlayerNode prizeAmountAppearingSound;
		
		public ControlNode amountBurns;
		
		public SoundPlayerNode amountBurnsSound;
		
		public ControlNode bonusAdded;
		
		public SoundPlayerNode bonusAddedSound;
		
		public ControlNode giftExploded;
		
		public SoundPlayerNode giftExplodedSound;
		
		static SoundsClaimRewardPopupView() {
			SoundsClaimRewardPopupView.@__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Sounds/soundsClaimRewardPopup.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		/// <summary>
		/// Only forwards its arguments to UIControl; none of the ten fields is assigned here.
		/// </summary>
		public SoundsClaimRewardPopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		public override void initializeComponents() {
			string tmp = "popupLoading";
			// The id string equals the field name, so renaming a node in the scene resource needs
			// the same change here; if FindById returns null, the FindByType call below throws a
			// NullReferenceException.
			this.popupLoading = this._sceneObject.FindById<ControlNode>(tmp);
			List<SoundPlayerNode> __temp_popupLoadingSound221 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2222 = __temp_popupLoadingSound221;
			// Matches are read back from the list passed in, not from a return value; both
			// temporaries refer to that one new list.
			this.popupLoading.FindByType<SoundPlayerNode>(__temp_Param_2222);
			List<SoundPlayerNode> __temp_stmt224 = null;
			if (__temp_Param_2222 == null) {
				__temp_stmt224 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt224 = __temp_Param_2222;
			}
			// Only the first entry is kept; if the search added nothing, indexing [0] on the empty
			// list throws ArgumentOutOfRangeException, so each of the five nodes needs at least
			// one SoundPlayerNode.
			this.popupLoadingSound = __temp_stmt224[0];
			string tmp1 = "prizeAmountAppearing";
			this.prizeAmountAppearing = this._sceneObject.FindById<ControlNode>(tmp1);
			List<SoundPlayerNode> __temp_prizeAmountAppearingSound225 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2226 = __temp_prizeAmountAppearingSound225;
			this.prizeAmountAppearing.FindByType<SoundPlayerNode>(__temp_Param_2226);
			List<SoundPlayerNode> __temp_stmt228 = null;
			if (__temp_Param_2226 == null) {
				__temp_stmt228 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt228 = __temp_Param_2226;
			}
			this.prizeAmountAppearingSound = __temp_stmt228[0];
			string tmp2 = "amountBurns";
			this.amountBurns = this._sceneObject.FindById<ControlNode>(tmp2);
			List<SoundPlayerNode> __temp_amountBurnsSound229 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2230 = __temp_amountBurnsSound229;
			this.amountBurns.FindByType<SoundPlayerNode>(__temp_Param_2230);
			List<SoundPlayerNode> __temp_stmt232 = null;
			if (__temp_Param_2230 == null) {
				__temp_stmt232 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt232 = __temp_Param_2230;
			}
			this.amountBurnsSound = __temp_stmt232[0];
			string tmp3 = "bonusAdded";
			this.bonusAdded = this._sceneObject.FindById<ControlNode>(tmp3);
			List<SoundPlayerNode> __temp_bonusAddedSound233 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2234 = __temp_bonusAddedSound233;
			this.bonusAdded.FindByType<SoundPlayerNode>(__temp_Param_2234);
			List<SoundPlayerNode> __temp_stmt236 = null;
			if (__temp_Param_2234 == null) {
				__temp_stmt236 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt236 = __temp_Param_2234;
			}
			this.bonusAddedSound = __temp_stmt236[0];
			string tmp4 = "giftExploded";
			this.giftExploded = this._sceneObject.FindById<ControlNode>(tmp4);
			List<SoundPlayerNode> __temp_giftExplodedSound237 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2238 = __temp_giftExplodedSound237;
			this.giftExploded.FindByType<SoundPlayerNode>(__temp_Param_2238);
			List<SoundPlayerNode> __temp_stmt240 = null;
			if (__temp_Param_2238 == null) {
				__temp_stmt240 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt240 = __temp_Param_2238;
			}
			this.giftExplodedSound = __temp_stmt240[0];
			// Runs last, after all ten fields hold their nodes.
			base.initializeComponents();
		}
		
	}
}
