/*
 * Holds two string values, result and ip_country, read from a loosely typed data object through a
 * coma DataMapper. __mapFrom copies each value only when the source has a field of that exact
 * name, converting it with Runtime.toString. The hashed accessors below let Haxe runtime code
 * read, write and call members by number. Each field uses the same number in the getter and the
 * setter, and any other number is passed to the base class.
 */
using System;

namespace lorvinor.data.dto {
	public class EventStreamResponseDTO : haxe.lang.HxObject, global::coma.mapper.IMappedData, haxe.lang.IHxObject {
		
		/// <summary>
		/// Skips the construction body, so both strings stay null; the parameterless constructor
		/// runs the static body, which here sets nothing either.
		/// </summary>
		public EventStreamResponseDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public EventStreamResponseDTO() {
			unchecked {
				global::lorvinor.data.dto.EventStreamResponseDTO.__hx_ctor_pf_data_dto_EventStreamResponseDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_EventStreamResponseDTO(global::lorvinor.data.dto.EventStreamResponseDTO __hx_this) {
			unchecked {
			}
		}
		
		
		public string result;
		public string ip_country;
		/// <summary>
		/// A missing key leaves that field as it was, so mapping twice onto one instance merges the
		/// two sources. A present key is stored as whatever Runtime.toString returns for its value.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (global::Reflect.hasField(__data, "result")) {
					this.result = global::haxe.lang.Runtime.toString(__context.__getField(__data, "result"));
				}
				
				if (global::Reflect.hasField(__data, "ip_country")) {
					this.ip_country = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ip_country"));
				}
				
			}
		}
		
		
		/// <summary>
		/// Empty; the mapper can still reach it by number through __hx_getField and
		/// __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 142895325:
					{
						this.result = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2134585022:
					{
						this.ip_country = global::haxe.lang.Runtime.toString(value);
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
		/// For a method name this returns a Closure bound to this instance. The Closure carries the
		/// same number that __hx_invokeField switches on, so a later dynamic call lands on
		/// __mapFrom or __resolveFrom.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__resolveFrom", 662047574)) );
					}
					
					
					case 705473286:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__mapFrom", 705473286)) );
					}
					
					
					case 2134585022:
					{
						return this.ip_country;
					}
					
					
					case 142895325:
					{
						return this.result;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] must be the DataMapper and dynargs[1] the source data. Both mapping calls
		/// return null to the caller.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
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
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("ip_country");
				baseArr.push("result");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
