/*
 * Request data for the consent check, adding apiKey and targetUserId to the session request base
 * and attaching static per-field metadata. GlobalDataProtectionRegulationCommunicator fills both
 * fields, uses them to expand its URL template, and passes the DTO to setQueryData. The remaining
 * members expose the two fields to dynamic lookup by name hash and fall back to the base class for
 * anything else.
 */
using System;

using haxe.lang;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.onereward.communicators.data
{
	public class ConsentStatusRequestDTO : TelraniaSessionRequestDTO
	{
		public ConsentStatusRequestDTO(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// EMPTY is passed to the base constructor, and the base setup then runs through its static
		/// constructor body, which this class's static body calls.
		/// </summary>
		public ConsentStatusRequestDTO() : base(haxe.lang.EmptyObject.EMPTY)
		{
			#line 15 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			global::lorvinor.onereward.communicators.data.ConsentStatusRequestDTO.__hx_ctor_pf_onereward_communicators_data_ConsentStatusRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_onereward_communicators_data_ConsentStatusRequestDTO(global::lorvinor.onereward.communicators.data.ConsentStatusRequestDTO __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}
		
		/// <summary>
		/// Builds __meta__ as nested DynamicObjects. The outer object holds one entry whose value
		/// is keyed by the apiKey and targetUserId hashes (the same hashes the setters below use),
		/// and each of those maps a single tag to null.
		/// </summary>
		static ConsentStatusRequestDTO()
		{
			#line 9 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			object __meta__0 = null;
			
			#line 12 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			object __meta__3 = new DynamicObject(new int[]{1200043850}, new object[]{null}, new int[]{}, new double[]{});
			
			#line 13 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			object __meta__4 = new DynamicObject(new int[]{1200043850}, new object[]{null}, new int[]{}, new double[]{});
			
			#line 12 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			__meta__0 = new DynamicObject(new int[]{186622245, 2121495863}, new object[]{__meta__3, __meta__4}, new int[]{}, new double[]{});
			
			#line 9 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			object __meta__ = new DynamicObject(new int[]{9342585}, new object[]{__meta__0}, new int[]{}, new double[]{});
			
			#line 9 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
			global::lorvinor.onereward.communicators.data.ConsentStatusRequestDTO.__meta__ = ((object) (__meta__) );
		}
		
		
		/// <summary>
		/// Boxed values are converted with Runtime.toString before being stored in the string
		/// fields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 186622245:
				{
					this.apiKey = global::haxe.lang.Runtime.toString(value);
					#line 12 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
					return value;
				}
				
				
				case 2121495863:
				{
					this.targetUserId = global::haxe.lang.Runtime.toString(value);
					#line 13 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the field values directly; any other hash, including the base class's fields,
		/// goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 186622245:
				{
					return this.apiKey;
				}
				
				
				case 2121495863:
				{
					return this.targetUserId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's two field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("targetUserId");
			baseArr.push("apiKey");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Per-field metadata object built once in the static constructor.
		/// </summary>
		public static object __meta__;
		
		#line 13 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
		/// <summary>
		/// Value substituted for ::apiKey:: in the communicator's path template.
		/// </summary>
		public string apiKey;
		
		#line 14 "src/pf/onereward/communicators/data/ConsentStatusRequestDTO.hx"
		/// <summary>
		/// Value substituted for ::targetUserId:: in the same template.
		/// </summary>
		public string targetUserId;
	}
}
