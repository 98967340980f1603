/*
 * Binds four sound hooks for the special-bonus-increase popup. The static constructor stores the
 * scene resource path in metadata. initializeComponents resolves four control nodes by id and
 * stores the first SoundPlayerNode collected from each in the matching ...Sound field, then calls
 * the base class. The eight public fields are null until that method has run.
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
	public class SoundsSpecialBonusIncreasePopupView : UIControl, IInjectable {
		/// <summary>
		/// Set once by the static constructor; the only string in the nested DynamicObject is the
		/// soundsSpecialBonusIncreasePopup resource path.
		/// </summary>
		public static object @__meta__;
		public ControlNode specialBonusIncreaseChipsFalling;
		
		/// <summary>
		/// First player found under specialBonusIncreaseChipsFalling; each later ...Sound field
		/// pairs the same way with the node above it.
		/// </summary>
		public SoundPlayerNode specialBonusIncreaseChipsFallingSound;
		
		public ControlNode newSpecialBonusAmountAppears;
		
		public SoundPlayerNode newSpecialBonusAmountAppearsSound;
		
		public ControlNode specialBonusIncreasePopupAppears;
		
		public SoundPlayerNode specialBonusIncreasePopupAppearsSound;
		
		public ControlNode specialBonusIncreasePopupClose;
		
		public SoundPlayerNode specialBonusIncreasePopupCloseSound;
		
		static SoundsSpecialBonusIncreasePopupView() {
			SoundsSpecialBonusIncreasePopupView.@__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Sounds/soundsSpecialBonusIncreasePopup.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		/// <summary>
		/// Leaves all eight fields unassigned; initializeComponents fills them.
		/// </summary>
		public SoundsSpecialBonusIncreasePopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		public override void initializeComponents() {
			string tmp = "specialBonusIncreaseChipsFalling";
			// The id equals the field name; a null result makes the next FindByType call throw.
			this.specialBonusIncreaseChipsFalling = this._sceneObject.FindById<ControlNode>(tmp);
			List<SoundPlayerNode> __temp_specialBonusIncreaseChipsFallingSound205 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2206 = __temp_specialBonusIncreaseChipsFallingSound205;
			// Results arrive in the list passed in; both temporaries are the same new list.
			this.specialBonusIncreaseChipsFalling.FindByType<SoundPlayerNode>(__temp_Param_2206);
			List<SoundPlayerNode> __temp_stmt208 = null;
			if (__temp_Param_2206 == null) {
				__temp_stmt208 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt208 = __temp_Param_2206;
			}
			// Takes entry 0, so each of the four nodes must hold at least one SoundPlayerNode or
			// this throws ArgumentOutOfRangeException.
			this.specialBonusIncreaseChipsFallingSound = __temp_stmt208[0];
			string tmp1 = "newSpecialBonusAmountAppears";
			this.newSpecialBonusAmountAppears = this._sceneObject.FindById<ControlNode>(tmp1);
			List<SoundPlayerNode> __temp_newSpecialBonusAmountAppearsSound209 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2210 = __temp_newSpecialBonusAmountAppearsSound209;
			this.newSpecialBonusAmountAppears.FindByType<SoundPlayerNode>(__temp_Param_2210);
			List<SoundPlayerNode> __temp_stmt212 = null;
			if (__temp_Param_2210 == null) {
				__temp_stmt212 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt212 = __temp_Param_2210;
			}
			this.newSpecialBonusAmountAppearsSound = __temp_stmt212[0];
			string tmp2 = "specialBonusIncreasePopupAppears";
			this.specialBonusIncreasePopupAppears = this._sceneObject.FindById<ControlNode>(tmp2);
			List<SoundPlayerNode> __temp_specialBonusIncreasePopupAppearsSound213 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2214 = __temp_specialBonusIncreasePopupAppearsSound213;
			this.specialBonusIncreasePopupAppears.FindByType<SoundPlayerNode>(__temp_Param_2214);
			List<SoundPlayerNode> __temp_stmt216 = null;
			if (__temp_Param_2214 == null) {
				__temp_stmt216 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt216 = __temp_Param_2214;
			}
			// Third pair; note that the popup-appears and popup-close hooks come after the two
			// amount hooks in this order.
			this.specialBonusIncreasePopupAppearsSound = __temp_stmt216[0];
			string tmp3 = "specialBonusIncreasePopupClose";
			this.specialBonusIncreasePopupClose = this._sceneObject.FindById<ControlNode>(tmp3);
			List<SoundPlayerNode> __temp_specialBonusIncreasePopupCloseSound217 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2218 = __temp_specialBonusIncreasePopupCloseSound217;
			this.specialBonusIncreasePopupClose.FindByType<SoundPlayerNode>(__temp_Param_2218);
			List<SoundPlayerNode> __temp_stmt220 = null;
			if (__temp_Param_2218 == null) {
				__temp_stmt220 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt220 = __temp_Param_2218;
			}
			// Fourth and last pair, bound the same way as the first.
			this.specialBonusIncreasePopupCloseSound = __temp_stmt220[0];
			// Called after all eight fields are set.
			base.initializeComponents();
		}
		
	}
}
