/*
 * Carries the outcome of a successful spin: the win, the balance after the spin, win tapes, win
 * lines and progressive jackpot states. It is plain data with no logic beyond construction, a text
 * form, and hash-keyed reflective access for the haxe runtime. Its progressiveStates are what the
 * delayed callable in the spin model hands to the jackpot listener, which in turn reads only the
 * last entry.
 */
using System;
using Int64 = global::haxe.Int64;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameSpinSuccessRequestResult : global::haxe.lang.HxObject
	{
		
		public SlotGameSpinSuccessRequestResult(global::haxe.lang.EmptyObject empty)
		{
		}
		public SlotGameSpinSuccessRequestResult(global::lorvinor.gametable.slotMachine.slotGame.models.ISlotWin win, double balance, global::Array<object> winTapes, global::Array<object> winLines, global::Array<object> progressiveStates)
		{
			unchecked
			{
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameSpinSuccessRequestResult(this, win, balance, winTapes, winLines, progressiveStates);
			}
		}
		
		/// <summary>
		/// Stores the array references as given, so later changes to those arrays by the caller are
		/// visible through this result.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameSpinSuccessRequestResult(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult __hx_this, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotWin win, double balance, global::Array<object> winTapes, global::Array<object> winLines, global::Array<object> progressiveStates)
		{
			__hx_this.balance = balance;
			__hx_this.winTapes = winTapes;
			__hx_this.progressiveStates = progressiveStates;
			__hx_this.win = win;
			__hx_this.winLines = winLines;
		}
		
		
		/// <summary>
		/// The text includes only win, balance and progressiveStates. It does not include winTapes
		/// or winLines.
		/// </summary>
		public virtual  string toString()
		{
			return ( "SlotGameSpinSuccessRequestResult" + "(" + "win" + " = " + global::Std.@string(this.win) + ", " + "balance" + " = " + global::haxe.lang.Runtime.toString(this.balance) + ", " + "progressiveStates" + " = " + global::Std.@string(this.progressiveStates) + ")" );
		}
		
		public ISlotWin win;
		public double balance;
		public global::Array<object> winTapes;
		public global::Array<object> progressiveStates;
		public global::Array<object> winLines;
		
		/// <summary>
		/// Only balance is a double, so it is the only field handled on the unboxed path.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 596483356:
				{
					this.balance = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 5941276:
				{
					this.win = ((ISlotWin) (value) );
					return value;
				}
				
				
				case 674349123:
				{
					this.winLines = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 895352301:
				{
					this.progressiveStates = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1042166741:
				{
					this.winTapes = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 596483356:
				{
					this.balance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The toString hash returns a closure bound to this instance. Every other handled hash
		/// returns a field value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 5941276:
				{
					return this.win;
				}
				
				
				case 674349123:
				{
					return this.winLines;
				}
				
				
				case 895352301:
				{
					return this.progressiveStates;
				}
				
				
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", 946786476);
				}
				
				
				case 1042166741:
				{
					return this.winTapes;
				}
				
				
				case 596483356:
				{
					return this.balance;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 596483356:
				{
					return this.balance;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// toString is the only method reachable through reflective invocation here.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists the five data fields before those of the base class.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("winLines");
			baseArr.push("win");
			baseArr.push("progressiveStates");
			baseArr.push("winTapes");
			baseArr.push("balance");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Makes the standard .NET ToString give the same text as toString.
		/// </summary>
		public override string ToString()
		{
			return this.toString();
		}
		
	}
	
}
