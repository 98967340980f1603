/*
 * Holds the current set of win lines and a signal asking views to hide them all. Storing lines
 * raises no notification, so readers must fetch winLines themselves, while hideAll only emits
 * onHideAll and leaves the stored lines in place. The remaining members provide hash-keyed
 * reflective access.
 */
using System;
using momo.signals;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameWinLinesModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		
		
		/// <summary>
		/// Replaces the reference without copying or emitting, so changes the caller makes to the
		/// array later are visible here.
		/// </summary>
		public virtual  void setWinLines(global::Array<object> winLines)
		{
			this.winLines = winLines;
		}
		
		
		/// <summary>
		/// Leaves winLines unchanged; only the listeners of onHideAll act.
		/// </summary>
		public virtual  void hideAll()
		{
			this.onHideAll.emit();
		}
		
		/// <summary>
		/// Skips initialisation, so onHideAll stays null and hideAll would fail on this instance.
		/// </summary>
		public SlotGameWinLinesModel(global::haxe.lang.EmptyObject empty)
		{
		}
		public SlotGameWinLinesModel()
		{
			unchecked
			{
				global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameWinLinesModel.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameWinLinesModel(this);
			}
		}
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameWinLinesModel(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameWinLinesModel __hx_this)
		{
			__hx_this.onHideAll = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::momo.signals.SignalBase0 onHideAll;
		public global::Array<object> winLines;
		
		/// <summary>
		/// Boxed setter. The array is cast back to its typed form.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 249698848:
				{
					this.onHideAll = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 674349123:
				{
					this.winLines = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 249698848:
				{
					return this.onHideAll;
				}
				
				
				case 674349123:
				{
					return this.winLines;
				}
				
				
				case 926376319:
				{
					return new global::haxe.lang.Closure(this, "hideAll", 926376319);
				}
				
				
				case 1485998597:
				{
					return new global::haxe.lang.Closure(this, "setWinLines", 1485998597);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both methods return nothing, so each case breaks out of the switch and the call returns
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 926376319:
				{
					this.hideAll();
					break;
				}
				
				
				case 1485998597:
				{
					this.setWinLines(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("winLines");
			baseArr.push("onHideAll");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
	
}
