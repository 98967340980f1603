/*
 * Exposes seven sound hooks for the room-unlock popup, each as a ControlNode plus the
 * SoundPlayerNode found inside it. The static constructor stores metadata that names the popup's
 * scene resource. The constructor passes the scene root and content manager to UIControl.
 * initializeComponents then walks the seven ids in declaration order, resolving each node from
 * _sceneObject and taking the first player its type search collects. All fourteen fields stay null
 * until that method completes.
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
	public class SoundsRoomUnlockPopupView : UIControl, IInjectable {
		/// <summary>
		/// Filled by the static constructor with a nested DynamicObject whose single string is the
		/// soundsRoomUnlockPopup resource path; nothing else in this class reads it.
		/// </summary>
		public static object @__meta__;
		public ControlNode roomUnlockPopupAppears;
		
		/// <summary>
		/// Stores the first player found under roomUnlockPopupAppears; every ...Sound field has the
		/// same relation to the node just above it.
		/// </summary>
		public SoundPlayerNode roomUnlockPopupAppearsSound;
		
		public ControlNode roomUnlockPopupClose;
		
		public SoundPlayerNode roomUnlockPopupCloseSound;
		
		public ControlNode roomUnlockTextBurn;
		
		public SoundPlayerNode roomUnlockTextBurnSound;
		
		public ControlNode roomNameTextFade;
		
		public SoundPlayerNode roomNameTextFadeSound;
		
		/// <summary>
		/// Despite the name, this is an ordinary ControlNode resolved by id like the other six.
		/// </summary>
		public ControlNode scrollingTableView;
		
		public SoundPlayerNode scrollingTableViewSound;
		
		public ControlNode newTableLightUp;
		
		public SoundPlayerNode newTableLightUpSound;
		
		public ControlNode largeShinePass;
		
		public SoundPlayerNode largeShinePassSound;
		
		static SoundsRoomUnlockPopupView() {
			SoundsRoomUnlockPopupView.@__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Sounds/soundsRoomUnlockPopup.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		/// <summary>
		/// Assigns no fields; they get their values only when initializeComponents is called.
		/// </summary>
		public SoundsRoomUnlockPopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		public override void initializeComponents() {
			string tmp = "roomUnlockPopupAppears";
			// The lookup string equals the field name; if it resolves to null, the FindByType call
			// that follows throws before any later pair is bound.
			this.roomUnlockPopupAppears = this._sceneObject.FindById<ControlNode>(tmp);
			List<SoundPlayerNode> __temp_roomUnlockPopupAppearsSound241 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2242 = __temp_roomUnlockPopupAppearsSound241;
			// The search writes its results into the list passed in, which is the same object held
			// by both temporaries.
			this.roomUnlockPopupAppears.FindByType<SoundPlayerNode>(__temp_Param_2242);
			List<SoundPlayerNode> __temp_stmt244 = null;
			if (__temp_Param_2242 == null) {
				__temp_stmt244 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt244 = __temp_Param_2242;
			}
			// Index 0 picks the first match; an empty list throws ArgumentOutOfRangeException
			// here, leaving this field and the twelve after it unset.
			this.roomUnlockPopupAppearsSound = __temp_stmt244[0];
			string tmp1 = "roomUnlockPopupClose";
			this.roomUnlockPopupClose = this._sceneObject.FindById<ControlNode>(tmp1);
			List<SoundPlayerNode> __temp_roomUnlockPopupCloseSound245 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2246 = __temp_roomUnlockPopupCloseSound245;
			this.roomUnlockPopupClose.FindByType<SoundPlayerNode>(__temp_Param_2246);
			List<SoundPlayerNode> __temp_stmt248 = null;
			if (__temp_Param_2246 == null) {
				__temp_stmt248 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt248 = __temp_Param_2246;
			}
			// Same steps as the first pair: find by id, collect players into a new list, keep the
			// first.
			this.roomUnlockPopupCloseSound = __temp_stmt248[0];
			string tmp2 = "roomUnlockTextBurn";
			this.roomUnlockTextBurn = this._sceneObject.FindById<ControlNode>(tmp2);
			List<SoundPlayerNode> __temp_roomUnlockTextBurnSound249 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2250 = __temp_roomUnlockTextBurnSound249;
			this.roomUnlockTextBurn.FindByType<SoundPlayerNode>(__temp_Param_2250);
			List<SoundPlayerNode> __temp_stmt252 = null;
			if (__temp_Param_2250 == null) {
				__temp_stmt252 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt252 = __temp_Param_2250;
			}
			this.roomUnlockTextBurnSound = __temp_stmt252[0];
			string tmp3 = "roomNameTextFade";
			this.roomNameTextFade = this._sceneObject.FindById<ControlNode>(tmp3);
			List<SoundPlayerNode> __temp_roomNameTextFadeSound253 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2254 = __temp_roomNameTextFadeSound253;
			this.roomNameTextFade.FindByType<SoundPlayerNode>(__temp_Param_2254);
			List<SoundPlayerNode> __temp_stmt256 = null;
			if (__temp_Param_2254 == null) {
				__temp_stmt256 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt256 = __temp_Param_2254;
			}
			this.roomNameTextFadeSound = __temp_stmt256[0];
			string tmp4 = "scrollingTableView";
			this.scrollingTableView = this._sceneObject.FindById<ControlNode>(tmp4);
			List<SoundPlayerNode> __temp_scrollingTableViewSound257 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2258 = __temp_scrollingTableViewSound257;
			this.scrollingTableView.FindByType<SoundPlayerNode>(__temp_Param_2258);
			List<SoundPlayerNode> __temp_stmt260 = null;
			if (__temp_Param_2258 == null) {
				__temp_stmt260 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt260 = __temp_Param_2258;
			}
			// Fifth pair; the order of the blocks matters only in that a failure stops every later
			// binding.
			this.scrollingTableViewSound = __temp_stmt260[0];
			string tmp5 = "newTableLightUp";
			this.newTableLightUp = this._sceneObject.FindById<ControlNode>(tmp5);
			List<SoundPlayerNode> __temp_newTableLightUpSound261 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2262 = __temp_newTableLightUpSound261;
			this.newTableLightUp.FindByType<SoundPlayerNode>(__temp_Param_2262);
			List<SoundPlayerNode> __temp_stmt264 = null;
			if (__temp_Param_2262 == null) {
				__temp_stmt264 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt264 = __temp_Param_2262;
			}
			// Sixth pair, for the newTableLightUp node.
			this.newTableLightUpSound = __temp_stmt264[0];
			string tmp6 = "largeShinePass";
			this.largeShinePass = this._sceneObject.FindById<ControlNode>(tmp6);
			List<SoundPlayerNode> __temp_largeShinePassSound265 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2266 = __temp_largeShinePassSound265;
			this.largeShinePass.FindByType<SoundPlayerNode>(__temp_Param_2266);
			List<SoundPlayerNode> __temp_stmt268 = null;
			if (__temp_Param_2266 == null) {
				__temp_stmt268 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt268 = __temp_Param_2266;
			}
			// Seventh and last pair; after this, every one of the fourteen public fields holds a
			// node.
			this.largeShinePassSound = __temp_stmt268[0];
			// Base initialization runs only once all seven pairs have been bound.
			base.initializeComponents();
		}
		
	}
}
