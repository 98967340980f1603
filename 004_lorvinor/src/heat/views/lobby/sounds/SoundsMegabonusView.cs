/*
 * Binds six sound hooks for the megabonus feature. initializeComponents finds each control node by
 * an id string equal to its field name, then asks that node for its SoundPlayerNode children
 * through a list it supplies. The first player found is stored beside the node. The twelve public
 * fields are empty until that method runs; the constructor sets none of them. A static constructor
 * records the scene resource path in the metadata object.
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
	public class SoundsMegabonusView : UIControl, IInjectable {
		/// <summary>
		/// Built once in the static constructor as a nested DynamicObject; the only readable value
		/// in it is the path of the megabonus sounds resource.
		/// </summary>
		public static object @__meta__;
		public ControlNode sndIndicatorDisappear;
		
		/// <summary>
		/// Holds the first SoundPlayerNode found under sndIndicatorDisappear; the other ...Sound
		/// fields follow the same pairing with the node declared above them.
		/// </summary>
		public SoundPlayerNode sndIndicatorDisappearSound;
		
		public ControlNode sndIndicatorReturns;
		
		public SoundPlayerNode sndIndicatorReturnsSound;
		
		public ControlNode sndPlusHandIndicator;
		
		public SoundPlayerNode sndPlusHandIndicatorSound;
		
		public ControlNode sndProgressAndWheelSpin;
		
		public SoundPlayerNode sndProgressAndWheelSpinSound;
		
		public ControlNode sndMissionComplete;
		
		public SoundPlayerNode sndMissionCompleteSound;
		
		public ControlNode sndCardsSpin;
		
		public SoundPlayerNode sndCardsSpinSound;
		
		static SoundsMegabonusView() {
			SoundsMegabonusView.@__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Sounds/soundsMegabonus.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		/// <summary>
		/// Passes the root scene object and content manager straight to the base class, which keeps
		/// the scene object later read as _sceneObject.
		/// </summary>
		public SoundsMegabonusView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		public override void initializeComponents() {
			string tmp = "sndIndicatorDisappear";
			// A null result here makes the FindByType call two lines down throw, so every listed
			// id must exist in the scene resource.
			this.sndIndicatorDisappear = this._sceneObject.FindById<ControlNode>(tmp);
			List<SoundPlayerNode> __temp_sndIndicatorDisappearSound181 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2182 = __temp_sndIndicatorDisappearSound181;
			// The list is filled in place; both local names point to the same fresh list.
			this.sndIndicatorDisappear.FindByType<SoundPlayerNode>(__temp_Param_2182);
			List<SoundPlayerNode> __temp_stmt184 = null;
			if (__temp_Param_2182 == null) {
				__temp_stmt184 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt184 = __temp_Param_2182;
			}
			// Keeps entry 0 only, so if a node holds two players, the second is ignored; if it
			// holds none, this throws ArgumentOutOfRangeException and the remaining pairs are left
			// unassigned.
			this.sndIndicatorDisappearSound = __temp_stmt184[0];
			string tmp1 = "sndIndicatorReturns";
			this.sndIndicatorReturns = this._sceneObject.FindById<ControlNode>(tmp1);
			List<SoundPlayerNode> __temp_sndIndicatorReturnsSound185 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2186 = __temp_sndIndicatorReturnsSound185;
			this.sndIndicatorReturns.FindByType<SoundPlayerNode>(__temp_Param_2186);
			List<SoundPlayerNode> __temp_stmt188 = null;
			if (__temp_Param_2186 == null) {
				__temp_stmt188 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt188 = __temp_Param_2186;
			}
			// Each of the six pairs repeats the same find, search and take-first steps; only the
			// id and target fields change.
			this.sndIndicatorReturnsSound = __temp_stmt188[0];
			string tmp2 = "sndPlusHandIndicator";
			this.sndPlusHandIndicator = this._sceneObject.FindById<ControlNode>(tmp2);
			List<SoundPlayerNode> __temp_sndPlusHandIndicatorSound189 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2190 = __temp_sndPlusHandIndicatorSound189;
			this.sndPlusHandIndicator.FindByType<SoundPlayerNode>(__temp_Param_2190);
			List<SoundPlayerNode> __temp_stmt192 = null;
			if (__temp_Param_2190 == null) {
				__temp_stmt192 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt192 = __temp_Param_2190;
			}
			this.sndPlusHandIndicatorSound = __temp_stmt192[0];
			string tmp3 = "sndProgressAndWheelSpin";
			this.sndProgressAndWheelSpin = this._sceneObject.FindById<ControlNode>(tmp3);
			List<SoundPlayerNode> __temp_sndProgressAndWheelSpinSound193 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2194 = __temp_sndProgressAndWheelSpinSound193;
			this.sndProgressAndWheelSpin.FindByType<SoundPlayerNode>(__temp_Param_2194);
			List<SoundPlayerNode> __temp_stmt196 = null;
			if (__temp_Param_2194 == null) {
				__temp_stmt196 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt196 = __temp_Param_2194;
			}
			this.sndProgressAndWheelSpinSound = __temp_stmt196[0];
			string tmp4 = "sndMissionComplete";
			this.sndMissionComplete = this._sceneObject.FindById<ControlNode>(tmp4);
			List<SoundPlayerNode> __temp_sndMissionCompleteSound197 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2198 = __temp_sndMissionCompleteSound197;
			this.sndMissionComplete.FindByType<SoundPlayerNode>(__temp_Param_2198);
			List<SoundPlayerNode> __temp_stmt200 = null;
			if (__temp_Param_2198 == null) {
				__temp_stmt200 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt200 = __temp_Param_2198;
			}
			this.sndMissionCompleteSound = __temp_stmt200[0];
			string tmp5 = "sndCardsSpin";
			// Sixth and last pair; adding a seventh hook means adding two fields and one more
			// block of these steps before the base call.
			this.sndCardsSpin = this._sceneObject.FindById<ControlNode>(tmp5);
			List<SoundPlayerNode> __temp_sndCardsSpinSound201 = new List<SoundPlayerNode>();
			List<SoundPlayerNode> __temp_Param_2202 = __temp_sndCardsSpinSound201;
			this.sndCardsSpin.FindByType<SoundPlayerNode>(__temp_Param_2202);
			List<SoundPlayerNode> __temp_stmt204 = null;
			if (__temp_Param_2202 == null) {
				__temp_stmt204 = new List<SoundPlayerNode>();
			} else {
				__temp_stmt204 = __temp_Param_2202;
			}
			this.sndCardsSpinSound = __temp_stmt204[0];
			// Called after all twelve fields are set, so the base initialization always follows
			// the bindings.
			base.initializeComponents();
		}
		
	}
}
