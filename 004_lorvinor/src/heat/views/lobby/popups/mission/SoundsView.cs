/*
 * Binds the sounds scene asset named in __meta__ to four sound slots. For each slot,
 * initializeComponents finds a ControlNode by id on the root scene object and then collects its
 * SoundPlayerNode descendants with FindByType. Element 0 of the resulting list is stored in the
 * paired *Sound field. The four slots are independent of each other, but within a slot the
 * ControlNode must be assigned before the lambda reads it.
 */
using System;
using sydenor.common.ui;
using Evtero.Content;
using hxautofac;
using Evtero.Scene.V3;

namespace heat.views.lobby.popups.mission{
	 public  partial class SoundsView : UIControl, IInjectable {
		public SoundsView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)  : base(rootSceneObject, contentManager){
		}
		
		public static object __meta__;
		static SoundsView(){
			// The inner DynamicObject wraps a one-element array with the sounds scene path; the
			// outer one becomes __meta__.
			object __temp_anon9 = (object)new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/Mission/sounds.object"})}, new int[]{}, new double[]{});
			__meta__ = (object)new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_anon9}, new int[]{}, new double[]{});
		}
		
		public override void initializeComponents (){
			string sndAppearance_instance_name = "sndAppearance";
			this.sndAppearance = _sceneObject.FindById<ControlNode>(sndAppearance_instance_name);
			// An immediately invoked lambda creates an empty list, lets FindByType fill it from
			// sndAppearance, and returns it; [0] then takes the first entry. sndAppearance must
			// hold at least one SoundPlayerNode, because indexing an empty List<T> at 0 throws
			// ArgumentOutOfRangeException.
			this.sndAppearanceSound = (((Func<System.Collections.Generic.List<SoundPlayerNode>>)(() => {
				ControlNode temp6 = this.sndAppearance;
				System.Collections.Generic.List<SoundPlayerNode> temp7 = (System.Collections.Generic.List<SoundPlayerNode>)new System.Collections.Generic.List<SoundPlayerNode>();
				System.Collections.Generic.List<SoundPlayerNode> result4 = temp7;
				((AbstractNode) temp6) .FindByType<SoundPlayerNode>(result4);
				System.Collections.Generic.List<SoundPlayerNode> temp8 = null;
				if (result4 == null) {
					temp8 = new System.Collections.Generic.List<SoundPlayerNode>();
				}
				else {
					temp8 = result4;
				}
				
				return temp8;
			}))()) [0];
			// The same find-then-first-sound pattern repeats for sndDisappearing, using its own
			// fresh list.
			string sndDisappearing_instance_name = "sndDisappearing";
			this.sndDisappearing = _sceneObject.FindById<ControlNode>(sndDisappearing_instance_name);
			this.sndDisappearingSound = (((Func<System.Collections.Generic.List<SoundPlayerNode>>)(() => {
				ControlNode temp10 = this.sndDisappearing;
				System.Collections.Generic.List<SoundPlayerNode> temp11 = (System.Collections.Generic.List<SoundPlayerNode>)new System.Collections.Generic.List<SoundPlayerNode>();
				System.Collections.Generic.List<SoundPlayerNode> result5 = temp11;
				((AbstractNode) temp10) .FindByType<SoundPlayerNode>(result5);
				System.Collections.Generic.List<SoundPlayerNode> temp12 = null;
				if (result5 == null) {
					temp12 = new System.Collections.Generic.List<SoundPlayerNode>();
				}
				else {
					temp12 = result5;
				}
				
				return temp12;
			}))()) [0];
			// For specialBonusAmountBurnsIntoChips the node is again taken from the root scene
			// object, not from an earlier slot.
			string specialBonusAmountBurnsIntoChips_instance_name = "specialBonusAmountBurnsIntoChips";
			this.specialBonusAmountBurnsIntoChips = _sceneObject.FindById<ControlNode>(specialBonusAmountBurnsIntoChips_instance_name);
			this.specialBonusAmountBurnsIntoChipsSound = (((Func<System.Collections.Generic.List<SoundPlayerNode>>)(() => {
				ControlNode temp14 = this.specialBonusAmountBurnsIntoChips;
				System.Collections.Generic.List<SoundPlayerNode> temp15 = (System.Collections.Generic.List<SoundPlayerNode>)new System.Collections.Generic.List<SoundPlayerNode>();
				System.Collections.Generic.List<SoundPlayerNode> result6 = temp15;
				((AbstractNode) temp14) .FindByType<SoundPlayerNode>(result6);
				System.Collections.Generic.List<SoundPlayerNode> temp16 = null;
				if (result6 == null) {
					temp16 = new System.Collections.Generic.List<SoundPlayerNode>();
				}
				else {
					temp16 = result6;
				}
				
				return temp16;
			}))()) [0];
			// The last slot fills specialBonusAddedToPlayerBalance and its Sound field the same
			// way, with the same non-empty requirement.
			string specialBonusAddedToPlayerBalance_instance_name = "specialBonusAddedToPlayerBalance";
			this.specialBonusAddedToPlayerBalance = _sceneObject.FindById<ControlNode>(specialBonusAddedToPlayerBalance_instance_name);
			this.specialBonusAddedToPlayerBalanceSound = (((Func<System.Collections.Generic.List<SoundPlayerNode>>)(() => {
				ControlNode temp18 = this.specialBonusAddedToPlayerBalance;
				System.Collections.Generic.List<SoundPlayerNode> temp19 = (System.Collections.Generic.List<SoundPlayerNode>)new System.Collections.Generic.List<SoundPlayerNode>();
				System.Collections.Generic.List<SoundPlayerNode> result7 = temp19;
				((AbstractNode) temp18) .FindByType<SoundPlayerNode>(result7);
				System.Collections.Generic.List<SoundPlayerNode> temp20 = null;
				if (result7 == null) {
					temp20 = new System.Collections.Generic.List<SoundPlayerNode>();
				}
				else {
					temp20 = result7;
				}
				
				return temp20;
			}))()) [0];
			// The base call runs only after all eight fields are assigned.
			base.initializeComponents();
		}
		
		
        public  ControlNode sndAppearance;
        
        /// <summary>
        /// Holds whichever SoundPlayerNode FindByType placed first in the list for sndAppearance;
        /// any others it found are not kept.
        /// </summary>
        public  SoundPlayerNode sndAppearanceSound;
        
        public  ControlNode sndDisappearing;
        
        public  SoundPlayerNode sndDisappearingSound;
        
        public  ControlNode specialBonusAmountBurnsIntoChips;
        
        public  SoundPlayerNode specialBonusAmountBurnsIntoChipsSound;
        
        public  ControlNode specialBonusAddedToPlayerBalance;
        
        public  SoundPlayerNode specialBonusAddedToPlayerBalanceSound;
	
	 } 
}
