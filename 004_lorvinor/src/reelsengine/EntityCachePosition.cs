/*
 * Holds a reel index and a line index as one value, compared field by field and hashed from both
 * numbers so two instances with the same pair match. The two-argument constructor hands off to a
 * static initializer that zeroes both fields and then stores the arguments; the EmptyObject
 * constructor skips that step. The set, get, invoke and field-list overrides expose the two
 * fields, plus equals and getHashCode, to the dynamic runtime. They do this by switching on a
 * per-name hash and passing any unmatched hash to the base class.
 */
using System;


namespace reelsengine {
	public class EntityCachePosition : haxe.lang.HxObject, momo.IEquatable<object>, haxe.lang.IHxObject, momo.IEquatable, haxe.lang.IGenericObject {
		/// <summary>
		/// Runs no initializer, so both indexes keep the int default of 0 until something sets
		/// them.
		/// </summary>
		public EntityCachePosition(haxe.lang.EmptyObject empty) {
		}
		
		public EntityCachePosition(int reelIndex, int lineIndex) {
			unchecked {
				#line 11 "src/reelsengine/EntityCachePosition.hx"
				global::reelsengine.EntityCachePosition.__hx_ctor_reelsengine_EntityCachePosition(this, reelIndex, lineIndex);
			}
			#line default
		}
		
		/// <summary>
		/// Takes the instance as a parameter so the constructor can delegate to it. The arguments
		/// overwrite the zeroing at once, and no range check is made, so negative indexes are
		/// stored as given.
		/// </summary>
		public static void __hx_ctor_reelsengine_EntityCachePosition(global::reelsengine.EntityCachePosition __hx_this, int reelIndex, int lineIndex) {
			unchecked {
				#line 12 "src/reelsengine/EntityCachePosition.hx"
				__hx_this.lineIndex = 0;
				#line 12 "src/reelsengine/EntityCachePosition.hx"
				__hx_this.reelIndex = 0;
				#line 14 "src/reelsengine/EntityCachePosition.hx"
				__hx_this.reelIndex = reelIndex;
				#line 15 "src/reelsengine/EntityCachePosition.hx"
				__hx_this.lineIndex = lineIndex;
			}
			#line default
		}
		
		
		public int reelIndex;
		
		public int lineIndex;
		
		/// <summary>
		/// Returns the object itself for any T_c, with no conversion.
		/// </summary>
		public virtual object momo_IEquatable_cast<T_c>() {
			unchecked {
				#line 81 "src/reelsengine/EntityCachePosition.hx"
				return this;
			}
			#line default
		}
		
		
		/// <summary>
		/// Casts the argument to this type and passes it to the typed overload. A null argument
		/// stays null through the cast and so yields false there.
		/// </summary>
		public virtual bool equals(object other) {
			unchecked {
				#line 18 "src/reelsengine/EntityCachePosition.hx"
				return this.equals(( (global::reelsengine.EntityCachePosition) (other) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Order matters here. The null test comes first so the field reads below cannot
		/// dereference null, and the reference test short-circuits a self comparison. Only after
		/// both is each index compared, so distinct instances with equal indexes count as equal.
		/// </summary>
		public virtual bool equals(global::reelsengine.EntityCachePosition other) {
			unchecked {
				#line 20 "src/reelsengine/EntityCachePosition.hx"
				if (global::haxe.lang.Runtime.eq(default(global::reelsengine.EntityCachePosition), other)) {
					#line 22 "src/reelsengine/EntityCachePosition.hx"
					return false;
				}
				#line 24 "src/reelsengine/EntityCachePosition.hx"
				if (((object) (this) ) == ((object) (other) )) {
					#line 26 "src/reelsengine/EntityCachePosition.hx"
					return true;
				}
				#line 28 "src/reelsengine/EntityCachePosition.hx"
				return this.reelIndex == other.reelIndex && this.lineIndex == other.lineIndex;
			}
			#line default
		}
		
		
		public virtual int getHashCode() {
			unchecked {
				#line 32 "src/reelsengine/EntityCachePosition.hx"
				return ( this.reelIndex * 397 ) ^ this.lineIndex;
			}
			#line default
		}
		
		
		/// <summary>
		/// Numeric setter for the dynamic runtime. The cast truncates the double, so 3.9 stores 3,
		/// and the method returns the double as passed rather than the stored int.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 84909694:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						this.lineIndex = ((int) (value) );
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return value;
					}
					
					
					case 1747756504:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						this.reelIndex = ((int) (value) );
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return value;
					}
					
					
					default:
					{
						#line 13 "src/reelsengine/EntityCachePosition.hx"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				#line 13 "src/reelsengine/EntityCachePosition.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Object-typed counterpart that converts through Runtime.toInt. It also returns the value
		/// as passed, not the converted int.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 84909694:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						this.lineIndex = global::haxe.lang.Runtime.toInt(value);
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return value;
					}
					
					
					case 1747756504:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						this.reelIndex = global::haxe.lang.Runtime.toInt(value);
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return value;
					}
					
					
					default:
					{
						#line 13 "src/reelsengine/EntityCachePosition.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				#line 13 "src/reelsengine/EntityCachePosition.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// A method hash returns a Closure bound to this instance so the method can be called
		/// later. A field hash returns the boxed int.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 761843409:
					{
						#line 18 "src/reelsengine/EntityCachePosition.hx"
						return new global::haxe.lang.Closure(this, "getHashCode", 761843409);
					}
					
					
					case 1072885311:
					{
						#line 18 "src/reelsengine/EntityCachePosition.hx"
						return new global::haxe.lang.Closure(this, "equals", 1072885311);
					}
					
					
					case 84909694:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return this.lineIndex;
					}
					
					
					case 1747756504:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return this.reelIndex;
					}
					
					
					default:
					{
						#line 13 "src/reelsengine/EntityCachePosition.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 13 "src/reelsengine/EntityCachePosition.hx"
			}
			#line default
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 84909694:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return this.lineIndex;
					}
					
					
					case 1747756504:
					{
						#line 12 "src/reelsengine/EntityCachePosition.hx"
						return this.reelIndex;
					}
					
					
					default:
					{
						#line 13 "src/reelsengine/EntityCachePosition.hx"
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				#line 13 "src/reelsengine/EntityCachePosition.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Dispatches equals to the typed overload with only the first dynamic argument; any
		/// further arguments are ignored.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 761843409:
					{
						#line 18 "src/reelsengine/EntityCachePosition.hx"
						return this.getHashCode();
					}
					
					
					case 1072885311:
					{
						#line 18 "src/reelsengine/EntityCachePosition.hx"
						return this.equals(( (global::reelsengine.EntityCachePosition) (dynargs[0]) ));
					}
					
					
					default:
					{
						#line 13 "src/reelsengine/EntityCachePosition.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line 13 "src/reelsengine/EntityCachePosition.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds this class's two field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 13 "src/reelsengine/EntityCachePosition.hx"
				baseArr.push("lineIndex");
				#line 13 "src/reelsengine/EntityCachePosition.hx"
				baseArr.push("reelIndex");
				#line 13 "src/reelsengine/EntityCachePosition.hx"
				{
					#line 13 "src/reelsengine/EntityCachePosition.hx"
					base.__hx_getFields(baseArr);
				}
				
			}
			#line default
		}
		
	}
}
