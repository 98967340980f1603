/*
 * Holds a response listing app requests. __mapFrom turns the source "data" array into
 * FacebookApprequestDTO objects, each filled by its own __mapFrom, and then calls __mapParse.
 * __mapParse copies that list into apprequests with Array.map, using a shared function object that
 * only casts each element. As a result, data and apprequests are two separate arrays that hold the
 * same request objects in the same order.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookApprequestsResponseDTO : haxe.lang.HxObject, coma.mapper.IMappedData, lorvinor.data.dto.ISocialApprequestsResponse
	{
		static FacebookApprequestsResponseDTO()
		{
		}
		
		/// <summary>
		/// This overload skips the constructor body, so both arrays stay null.
		/// </summary>
		public FacebookApprequestsResponseDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FacebookApprequestsResponseDTO()
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestsResponseDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestsResponseDTO(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Both parameters are unused; apprequests is rebuilt only when data is non-null, and
		/// otherwise it keeps its earlier value.
		/// </summary>
		public virtual void __mapParse(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				if (this.data != default(global::Array<object>))
				{
					lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO _gthis = this;
					global::Array<object> this1 = this.data;
					global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO___mapParse_19__Fun __temp_odecl55;
					// The function object is created on first use, stored in the static
					// __hx_current and reused on later calls.
					if (global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO___mapParse_19__Fun.__hx_current == default(global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO___mapParse_19__Fun))
					{
						__temp_odecl55 = new global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO___mapParse_19__Fun();
						global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO___mapParse_19__Fun.__hx_current = __temp_odecl55;
					}
					else
					{
						__temp_odecl55 = global::lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestsResponseDTO___mapParse_19__Fun.__hx_current;
					}
					
					// map returns a new array of the same length, so a null entry in data stays
					// null at the same index.
					_gthis.apprequests = ((global::Array<object>) (this1.map<object>(__temp_odecl55)) );
				}
				
			}
		}
		
		
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// A missing "data" key leaves the data field unchanged, but __mapParse still runs
				// below.
				if (global::Reflect.hasField(__data, "data"))
				{
					// The value is cast to Array, so a non-array value throws an
					// InvalidCastException.
					global::Array array = ((global::Array) (__context.__getField(__data, "data")) );
					if (array != default(global::Array))
					{
						global::Array<object> data = new global::Array<object>(new object[]{});
						int _g = 0;
						// The length is read through a dynamic field lookup on every pass of the
						// loop.
						while (( _g < ((int) (global::haxe.lang.Runtime.getField_f(array, "length", 520590566, true)) ) ))
						{
							object item = ((object) (array[_g]) );
							_g = ( _g + 1 );
							// A null item yields a null entry rather than being skipped, which
							// keeps the indexes aligned. For example, a source of [obj, null]
							// produces [FacebookApprequestDTO, null].
							lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO i = ((lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO) (( ( item != default(object) ) ? (new lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO()) : default(object) )) );
							if (i != default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO))
							{
								i.__mapFrom(__context, item);
							}
							
							data.push(i);
						}
						
						// A new array is built on every mapping, and the previous data array is
						// not reused.
						this.data = data;
					}
					else
					{
						// When the key is present but null, data becomes null, and apprequests
						// then keeps its old value because __mapParse skips a null data.
						this.data = default(global::Array<object>);
					}
					
				}
				
				this.__mapParse(__context, __data);
			}
		}
		
		
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1113806378:
					{
						// The incoming value must be an Array; __hx_cast gives it the
						// Array<object> type.
						this.data = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1849134053:
					{
						this.apprequests = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Returns closures for the three methods and the current arrays for the two fields.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1473278743:
					{
						return new global::haxe.lang.Closure(this, "__mapParse", 1473278743);
					}
					
					
					case 1849134053:
					{
						return this.apprequests;
					}
					
					
					case 1113806378:
					{
						return this.data;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// A handled method call returns null, since all three are void.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 662047574:
					{
						this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 1473278743:
					{
						this.__mapParse(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::Array< object > baseArr)
		{
			unchecked 
			{
				baseArr.push("apprequests");
				baseArr.push("data");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Request objects mapped from the source array, possibly with null entries.
		/// </summary>
		public global::Array<object> data;
		
		/// <summary>
		/// Built from data by __mapParse.
		/// </summary>
		public global::Array<object> apprequests;
		
	}
}
