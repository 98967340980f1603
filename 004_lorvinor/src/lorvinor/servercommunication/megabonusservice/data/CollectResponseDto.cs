/*
 * Holds the reply to a collect call: an integer status in resultCode and a nested
 * MegabonusCollectResultDto in result. __mapFrom takes a DataMapper and a raw object, copies
 * resultCode, and hands the "result" sub-object to the child's own __mapFrom. Callers that use the
 * ITelraniaResponseDTO interface then read the status through getStatusCode. The __hx_ overrides
 * let the Haxe runtime read, write, list and call members by hash and name. Any hash this type
 * does not know is passed up to HxObject.
 */
using System;
using Array = System.Array;
using haxe.lang;
namespace lorvinor.servercommunication.megabonusservice.data{
	public class CollectResponseDto : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaResponseDTO, global::haxe.lang.IHxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// Builds an instance without calling the static constructor helper, so the fields keep
		/// their C# defaults: resultCode is 0 and result is null.
		/// </summary>
		public CollectResponseDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// This is the normal construction path. The helper it calls has an empty body here, so the
		/// object ends up the same as one built through the EmptyObject path.
		/// </summary>
		public CollectResponseDto() {
			global::lorvinor.servercommunication.megabonusservice.data.CollectResponseDto.__hx_ctor_pf_servercommunication_megabonusservice_data_CollectResponseDto(this);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_data_CollectResponseDto(global::lorvinor.servercommunication.megabonusservice.data.CollectResponseDto __hx_this) {
		}
		
		
		/// <summary>
		/// Set from the "resultCode" key during mapping. If no mapped payload has carried that key,
		/// it stays at its default of 0.
		/// </summary>
		public int resultCode;
		
		/// <summary>
		/// Stays null until a payload carries a non-null "result". Later payloads map onto this
		/// same instance instead of replacing it.
		/// </summary>
		public global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto result;
		
		public virtual int getStatusCode() {
			return this.resultCode;
		}
		
		
		/// <summary>
		/// Returns the same constant whatever resultCode holds, so this type supplies no per-error
		/// text.
		/// </summary>
		public virtual string getErrorDescription() {
			return "";
		}
		
		
		/// <summary>
		/// Copies only the keys that exist on __data, and a missing key leaves its field untouched.
		/// For example, mapping {resultCode: 5} onto an object that already has a result changes
		/// only resultCode. Two calls on one object therefore merge the two payloads.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "resultCode")) {
				// Runtime.toInt turns the dynamic value returned by the mapper into an int before
				// it is stored.
				this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "resultCode"))) );
			}
			
			if (global::Reflect.hasField(__data, "result")) {
				global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto value = default(global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto);
				// When "result" is present but null, this block is skipped. value stays null, and
				// the assignment below clears any earlier result.
				if (__context.__getField(__data, "result") != null) {
					// The existing child, if there is one, is updated in place. Any other
					// reference to it sees the new values.
					value = this.result;
					if (( value == null )) {
						value = new global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto();
					}
					
					value.__mapFrom(__context, __context.__getField(__data, "result"));
				}
				
				this.result = value;
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric write path. Only resultCode is numeric here, so result is never handled at this
		/// level. The C# cast truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 855931050:
				{
					this.resultCode = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic write by hash. The cast to MegabonusCollectResultDto throws InvalidCastException
		/// for any other non-null type, and a null value clears result.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 142895325:
				{
					this.result = ((global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto) (@value) );
					return @value;
				}
				
				
				case 855931050:
				{
					this.resultCode = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a Closure bound to this instance for each method hash, and the current value for
		/// each field hash. The hash stored in each Closure is the same key that __hx_invokeField
		/// switches on.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 577225418:
				{
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
				}
				
				
				case 43295157:
				{
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}
				
				
				case 142895325:
				{
					return this.result;
				}
				
				
				case 855931050:
				{
					return this.resultCode;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns resultCode widened to double. result is not numeric, so its hash reaches the
		/// base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 855931050:
				{
					return ((double) (this.resultCode) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two mapping methods return nothing, so their cases break out of the switch and the
		/// call yields null. The getters return their results directly. dynargs[0] must be a
		/// DataMapper or null, otherwise the cast throws.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 577225418:
				{
					return this.getErrorDescription();
				}
				
				
				case 43295157:
				{
					return this.getStatusCode();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Pushes this type's field names before the base appends its own, so the list begins with
		/// result and then resultCode.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("result");
			baseArr.push("resultCode");
			base.__hx_getFields(baseArr);
		}
		
	}
}
