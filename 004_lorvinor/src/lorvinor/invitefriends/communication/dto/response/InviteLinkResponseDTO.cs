/*
 * Adds a single string result to the shared response DTO and reads it from mapped data. Each
 * override runs the base version first, or falls back to it for unknown hashes, so base fields
 * stay mapped and reachable by name.
 */
using System;
using coma.mapper;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.invitefriends.communication.dto.response
{
	/// <summary>
	/// Reply carrying the invite link in result; status handling comes from TelraniaResponseDTO.
	/// </summary>
	public class InviteLinkResponseDTO : TelraniaResponseDTO
	{
		/// <summary>
		/// Passing EMPTY to the base skips field setup in both classes. The parameterless
		/// constructor then runs the static init chain, which ends in the base class's init helper.
		/// </summary>
		public InviteLinkResponseDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public InviteLinkResponseDTO() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.invitefriends.communication.dto.response.InviteLinkResponseDTO.__hx_ctor_pf_invitefriends_communication_dto_response_InviteLinkResponseDTO(this);
		}

		public static void __hx_ctor_pf_invitefriends_communication_dto_response_InviteLinkResponseDTO(global::lorvinor.invitefriends.communication.dto.response.InviteLinkResponseDTO __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}

		public override void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			// Base mapping runs before result is read. result is overwritten only when its key
			// exists.
			base.__mapFrom(__context, __data);
			if (Reflect.hasField(__data, "result")) 
			{
				this.result = global::haxe.lang.Runtime.toString(__context.__getField(__data, "result"));
			}
		}


		public override void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				// This hash stands for the result field and matches the case in __hx_getField.
				case 142895325:
				{
					this.result = global::haxe.lang.Runtime.toString(value);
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
				case 142895325:
				{
					return this.result;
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


		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// This class's name goes into the list before the base class adds its own names.
			baseArr.push("result");
			base.__hx_getFields(baseArr);
		}


		public string result;
	}
}
