/*
 * Rounds slot win amounts held as doubles. One instance method rounds to the nearest integer. The
 * other rounds up to the next multiple of 100 through a shared static helper. The Haxe
 * dynamic-access overrides expose both instance methods by name hash.
 */
using System;
using global::System;
using hxautofac;
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.formatting{
	public class SlotWinRounding : global::haxe.lang.HxObject, ISlotWinRounding, global::hxautofac.IInjectable{
		public SlotWinRounding(global::haxe.lang.EmptyObject empty){
		}
		
		
		public SlotWinRounding(){
			global::lorvinor.gametable.slotMachine.slotGame.formatting.SlotWinRounding.__hx_ctor_pf_gametable_slotMachine_slotGame_formatting_SlotWinRounding(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_formatting_SlotWinRounding(global::lorvinor.gametable.slotMachine.slotGame.formatting.SlotWinRounding __hx_this){
		}
		
		
		/// <summary>
		/// Rounds a positive value up to the next multiple of 100. For example, 1234 has remainder
		/// 34, and 1234 + 66 = 1300. An exact multiple such as 1200 comes back unchanged.
		/// </summary>
		public static double roundNumberInTheSameWayAsGameServerDoIt(double value){
			// C# % keeps the sign of value, so a negative input gives a negative remainder, passes
			// the check below and is returned as it was.
			double a = (value % 100);
			// A remainder under 0.0001 counts as an exact multiple, and the value is returned
			// without integer rounding, so 1200.00005 stays as it is.
			if (a < 0.0001){
				return value;
			}
			
			return global::Math.round(((double) (value + ((double) (100 - a) )) ));
		}
		
		
		/// <summary>
		/// Rounds to the nearest integer and returns it as a double, with no step to a multiple of
		/// 100.
		/// </summary>
		public virtual double roundWin(double value){
			return ((double) (global::Math.round(((double) (value) ))) );
		}
		
		
		public virtual double roundWinBeforeAddToBalance(double value){
			return global::lorvinor.gametable.slotMachine.slotGame.formatting.SlotWinRounding.roundNumberInTheSameWayAsGameServerDoIt(value);
		}
		
		
		/// <summary>
		/// Maps the two instance-method hashes to Closures bound to this object; any other hash
		/// goes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 762363309:
				{
					return new global::haxe.lang.Closure(this, "roundWinBeforeAddToBalance", 762363309);
				}
				
				
				case 1618349166:
				{
					return new global::haxe.lang.Closure(this, "roundWin", 1618349166);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			switch (hash){
				case 762363309:
				{
					return this.roundWinBeforeAddToBalance(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 1618349166:
				{
					return this.roundWin(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
	}
}
