/*
 * Bundles what a crown-reward animation needs: the crown amount, the container and bitmap-text
 * nodes that show it, and two parameterless signals for the tooltip moment and the moment crowns
 * are ready to fly. Besides plain field access, the class supports reading and writing by field
 * name through switches keyed on a hash of the name. Any unknown hash falls through to the base
 * class. The same hash appears in every switch for a given field; 573834694, for example, is
 * crownReward in all four.
 */
using System;

using Evtero.Scene.V3;

using momo.signals;

using haxe.lang;

namespace lorvinor.targetlist.leaguejump {
	
	
	public class CrownRewardAnimationData : HxObject {
		
		/// <summary>
		/// Leaves every field at its default (0 or null) without running the initializer.
		/// </summary>
		public CrownRewardAnimationData(EmptyObject empty) {
		}
		
		public CrownRewardAnimationData(int crownReward, ContainerNode crownContainer, BitmapTextNode crownAmountTxt, SignalBase0 onTimeToShowRingMissionTooltip, SignalBase0 onCrownsReadyToFly) {
			global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData.__hx_ctor_pf_targetlist_leaguejump_CrownRewardAnimationData(this, crownReward, crownContainer, crownAmountTxt, onTimeToShowRingMissionTooltip, onCrownsReadyToFly);
		}
		
		/// <summary>
		/// Shared initializer that the full constructor delegates to; it only copies arguments into
		/// fields.
		/// </summary>
		public static void __hx_ctor_pf_targetlist_leaguejump_CrownRewardAnimationData(global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData __hx_this, int crownReward, ContainerNode crownContainer, BitmapTextNode crownAmountTxt, SignalBase0 onTimeToShowRingMissionTooltip, SignalBase0 onCrownsReadyToFly) {
			__hx_this.crownReward = crownReward;
			__hx_this.crownContainer = crownContainer;
			__hx_this.crownAmountTxt = crownAmountTxt;
			__hx_this.onTimeToShowRingMissionTooltip = onTimeToShowRingMissionTooltip;
			__hx_this.onCrownsReadyToFly = onCrownsReadyToFly;
		}
		
		
		public int crownReward;
		
		public ContainerNode crownContainer;
		
		public BitmapTextNode crownAmountTxt;
		
		public SignalBase0 onTimeToShowRingMissionTooltip;
		
		public SignalBase0 onCrownsReadyToFly;
		
		/// <summary>
		/// The numeric setter handles only crownReward, the one numeric field; the cast truncates
		/// toward zero, so 2.9 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 573834694:
				{
					this.crownReward = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Each reference cast throws InvalidCastException if the value has a different type; null
		/// passes through.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1972469328:
				{
					this.onCrownsReadyToFly = ((SignalBase0) (value) );
					return value;
				}
				
				
				case 93527307:
				{
					this.onTimeToShowRingMissionTooltip = ((SignalBase0) (value) );
					return value;
				}
				
				
				case 1048162689:
				{
					this.crownAmountTxt = ((BitmapTextNode) (value) );
					return value;
				}
				
				
				case 1130978122:
				{
					this.crownContainer = ((ContainerNode) (value) );
					return value;
				}
				
				
				case 573834694:
				{
					// The value arrives boxed, so it goes through Runtime.toInt rather than an
					// unboxing cast, which would throw for a boxed double.
					this.crownReward = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// crownReward is returned boxed as an int here; the numeric getter below returns it as a
		/// double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1972469328:
				{
					return this.onCrownsReadyToFly;
				}
				
				
				case 93527307:
				{
					return this.onTimeToShowRingMissionTooltip;
				}
				
				
				case 1048162689:
				{
					return this.crownAmountTxt;
				}
				
				
				case 1130978122:
				{
					return this.crownContainer;
				}
				
				
				case 573834694:
				{
					return this.crownReward;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 573834694:
				{
					return ((double) (this.crownReward) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Own field names are pushed before the base class adds its own, so inherited names end up
		/// last in the list.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("onCrownsReadyToFly");
			baseArr.push("onTimeToShowRingMissionTooltip");
			baseArr.push("crownAmountTxt");
			baseArr.push("crownContainer");
			baseArr.push("crownReward");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
