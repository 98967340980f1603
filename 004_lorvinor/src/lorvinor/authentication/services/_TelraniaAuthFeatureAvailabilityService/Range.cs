/*
 * Describes a half-open integer interval from _from up to, but not including, _to. It can test
 * membership and build the next interval directly after itself. chain returns a new instance and
 * leaves this one unchanged. The remaining overrides give the haxe runtime integer and float
 * access to the bounds and dynamic calls to the two methods.
 */
using System;
using haxe.lang;
using lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService;

namespace lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService
{
	#line 1 "src/main/authentication/services/_TelraniaAuthFeatureAvailabilityService/Range.hx"
	public class Range : global::haxe.lang.HxObject
	{
		public Range(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// No check that from is not above to; a reversed range simply contains nothing.
		/// </summary>
		public Range(int from, int to)
		{
			global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range.__hx_ctor_pf_authentication_services__TelraniaAuthFeatureAvailabilityService_Range(this, from, to);
		}
		
		
		public static   void __hx_ctor_pf_authentication_services__TelraniaAuthFeatureAvailabilityService_Range(global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range __hx_this, int from, int to)
		{
			__hx_this._from = from;
			__hx_this._to = to;
		}
		
		
		/// <summary>
		/// With both bounds at 0, contains is false for every value, and chaining from it by n
		/// gives [0, n).
		/// </summary>
		public static   global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range empty()
		{
			#line 38 "src/main/authentication/services/_TelraniaAuthFeatureAvailabilityService/Range.hx"
			return new global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range(0, 0);
		}
		
		
		public    int _to;
		
		public    int _from;
		
		/// <summary>
		/// The new range starts where this one ends and spans value numbers. Example: [0,
		/// 10).chain(5) is [10, 15), and chaining that by 3 gives [15, 18). A negative value gives
		/// a range that contains nothing.
		/// </summary>
		public virtual    global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range chain(int value)
		{
			#line 19 "src/main/authentication/services/_TelraniaAuthFeatureAvailabilityService/Range.hx"
			return new global::lorvinor.authentication.services._TelraniaAuthFeatureAvailabilityService.Range(this._to, this._to + value);
		}
		
		
		public virtual    bool contains(int value)
		{
			#line 23 "src/main/authentication/services/_TelraniaAuthFeatureAvailabilityService/Range.hx"
			// The lower bound is inclusive and the upper bound exclusive. For [10, 15), 10 and 14
			// are inside but 15 is not, so ranges built by chain never overlap.
			return ( this._from <= value ) && ( value < this._to );
		}
		
		
		/// <summary>
		/// Float writes are truncated toward zero by the int cast, so 3.9 stores 3 and -3.9 stores
		/// -3.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 4750234:
				{
					this._to = ((int) (value) );
					return value;
				}
				
				
				case 1993589065:
				{
					this._from = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 4750234:
				{
					// Object writes go through the runtime's int conversion before being stored.
					this._to = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1993589065:
				{
					this._from = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods come back as closures and bounds as boxed ints; unmatched keys go to the base
		/// class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 746281503:
				{
					return new global::haxe.lang.Closure(this, "contains", 746281503);
				}
				
				
				case 1169396993:
				{
					return new global::haxe.lang.Closure(this, "chain", 1169396993);
				}
				
				
				case 4750234:
				{
					return this._to;
				}
				
				
				case 1993589065:
				{
					return this._from;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Float reads widen the int bounds to double without loss.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 4750234:
				{
					return ((double) (this._to) );
				}
				
				
				case 1993589065:
				{
					return ((double) (this._from) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				// The argument is converted to int before the typed call, and the boolean result
				// is boxed.
				case 746281503:
				{
					return this.contains(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1169396993:
				{
					return this.chain(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("to");
			baseArr.push("_to");
			baseArr.push("_from");
			base.__hx_getFields(baseArr);
		}
		
	}
}
