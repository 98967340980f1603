/*
 * Holds five integer settings and exposes them to the haxe.lang runtime's dynamic field access.
 * The main constructor passes its arguments to a static initialiser, which copies each one into
 * the field of the same name. The EmptyObject constructor skips that step, so all five fields stay
 * 0. The reflection overrides switch on the field-name hash the runtime supplies and read or write
 * the matching field, handing any other hash to the base class.
 */
using haxe.lang;
using System;

namespace lorvinor.gametable.slotMachine.slotGame.reels.model{
	public class SlotGameParams : haxe.lang.HxObject {
		/// <summary>
		/// Runs no initialiser, so every field keeps its default of 0 until something sets it.
		/// </summary>
		public SlotGameParams(haxe.lang.EmptyObject empty) {
		}
		
		
		public SlotGameParams(int reelsCount, int linesCount, int iconsCount, int gapIcon, int bonusIcon) {
			unchecked {
				lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams.__hx_ctor_pf_gametable_slotMachine_slotGame_reels_model_SlotGameParams(this, reelsCount, linesCount, iconsCount, gapIcon, bonusIcon);
			}
		}
		
		
		/// <summary>
		/// Does the real construction. No argument is checked, so zero or negative counts are
		/// stored as given.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_reels_model_SlotGameParams(lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams __hx_this, int reelsCount, int linesCount, int iconsCount, int gapIcon, int bonusIcon) {
			unchecked {
				__hx_this.reelsCount = reelsCount;
				__hx_this.linesCount = linesCount;
				__hx_this.iconsCount = iconsCount;
				__hx_this.gapIcon = gapIcon;
				__hx_this.bonusIcon = bonusIcon;
			}
		}
		
		
		/// <summary>
		/// Numeric setter path. The double is cast to int, which truncates toward zero, so 2.9
		/// stores 2, yet the method still returns 2.9, the value it was given.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 451196344:
					{
						this.bonusIcon = ((int) (value) );
						return value;
					}
					
					
					case 825086895:
					{
						this.gapIcon = ((int) (value) );
						return value;
					}
					
					
					case 1973058453:
					{
						this.iconsCount = ((int) (value) );
						return value;
					}
					
					
					case 2024716880:
					{
						this.linesCount = ((int) (value) );
						return value;
					}
					
					
					case 1324884406:
					{
						this.reelsCount = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						// Hashes not matched above are resolved by the base class.
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object setter path. It converts the boxed value with Runtime.toInt and returns the
		/// original boxed value, not the converted int.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 451196344:
					{
						this.bonusIcon = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 825086895:
					{
						this.gapIcon = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1973058453:
					{
						this.iconsCount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2024716880:
					{
						this.linesCount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1324884406:
					{
						this.reelsCount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the int boxed as object; throwErrors and isCheck only matter for hashes that
		/// fall through to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 451196344:
					{
						return this.bonusIcon;
					}
					
					
					case 825086895:
					{
						return this.gapIcon;
					}
					
					
					case 1973058453:
					{
						return this.iconsCount;
					}
					
					
					case 2024716880:
					{
						return this.linesCount;
					}
					
					
					case 1324884406:
					{
						return this.reelsCount;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Widens each int to double, which is exact for every int value.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 451196344:
					{
						return ((double) (this.bonusIcon) );
					}
					
					
					case 825086895:
					{
						return ((double) (this.gapIcon) );
					}
					
					
					case 1973058453:
					{
						return ((double) (this.iconsCount) );
					}
					
					
					case 2024716880:
					{
						return ((double) (this.linesCount) );
					}
					
					
					case 1324884406:
					{
						return ((double) (this.reelsCount) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes this class's five names first and then lets the base class append its own, so
		/// these names come before any inherited ones.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("bonusIcon");
				baseArr.push("gapIcon");
				baseArr.push("iconsCount");
				baseArr.push("linesCount");
				baseArr.push("reelsCount");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public int reelsCount;
		
		public int linesCount;
		
		public int iconsCount;
		
		public int gapIcon;
		
		public int bonusIcon;
		
	}
}
