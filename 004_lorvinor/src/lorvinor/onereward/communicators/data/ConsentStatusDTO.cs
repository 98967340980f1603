/*
 * Response body of the consent check. consentRequired is filled from the mapped response data,
 * while the status-code and error-description accessors required by the response interface return
 * fixed values. __mapFrom copies consentRequired only when the data has that field, so a response
 * without it leaves the flag false. __resolveFrom does nothing. The remaining members expose the
 * field and the methods to dynamic lookup by name hash.
 */
using System;

using coma.mapper;
using haxe.lang;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.onereward.communicators.data
{
	public class ConsentStatusDTO : HxObject, ITelraniaResponseDTO, IMappedData
	{
		public ConsentStatusDTO(EmptyObject empty)
		{
		}
		
		
		public ConsentStatusDTO()
		{
			#line 11 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
			global::lorvinor.onereward.communicators.data.ConsentStatusDTO.__hx_ctor_pf_onereward_communicators_data_ConsentStatusDTO(this);
		}
		
		
		public static void __hx_ctor_pf_onereward_communicators_data_ConsentStatusDTO(global::lorvinor.onereward.communicators.data.ConsentStatusDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Always 0, whatever the server sent; this DTO carries no status code of its own.
		/// </summary>
		public virtual int getStatusCode()
		{
			#line 24 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
			return 0;
		}
		
		
		/// <summary>
		/// Always the empty string.
		/// </summary>
		public virtual string getErrorDescription()
		{
			#line 29 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
			return "";
		}
		
		
		/// <summary>
		/// Reads the field through the DataMapper context and converts it with Runtime.toBool. If
		/// the field is absent, the earlier value is kept, which is false on a fresh instance.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			#line 38 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
			if (global::Reflect.hasField(__data, "consentRequired"))
			{
				#line 38 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
				this.consentRequired = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "consentRequired"));
			}
		}
		
		
		/// <summary>
		/// Empty: nothing is resolved after mapping.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		/// <summary>
		/// Boxed values are converted with Runtime.toBool, so any value that function accepts can
		/// set the flag.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 560057881:
				{
					this.consentRequired = global::haxe.lang.Runtime.toBool(value);
					#line 8 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods are returned as bound Closure objects and consentRequired as its current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 43295157:
				{
					return new global::haxe.lang.Closure(this, "getStatusCode", 43295157);
				}
				
				
				case 560057881:
				{
					return this.consentRequired;
				}
				
				
				case 577225418:
				{
					return new global::haxe.lang.Closure(this, "getErrorDescription", 577225418);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// getStatusCode and getErrorDescription return their values; the two mapping methods
		/// return void, so their cases end with null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 43295157:
				{
					return this.getStatusCode();
				}
				
				
				case 577225418:
				{
					return ((string) (this.getErrorDescription()) );
				}
				
				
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
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("consentRequired");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		#line 8 "src/pf/onereward/communicators/data/ConsentStatusDTO.hx"
		/// <summary>
		/// Stays false until __mapFrom finds consentRequired in the response data.
		/// </summary>
		public bool consentRequired;
	}
}
