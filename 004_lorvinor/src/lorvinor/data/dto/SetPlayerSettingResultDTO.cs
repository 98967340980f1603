/*
 * Stands for the result of setting a player setting and carries no data. __mapFrom and
 * __resolveFrom are empty, so mapping a payload into it reads nothing. It overrides only dynamic
 * field reads and calls, exposing the two mapping methods to the runtime by hash and sending every
 * other name to the base object.
 */
using System;

namespace lorvinor.data.dto
{
	public class SetPlayerSettingResultDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public SetPlayerSettingResultDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SetPlayerSettingResultDTO()
		{
			global::lorvinor.data.dto.SetPlayerSettingResultDTO.__hx_ctor_pf_data_dto_SetPlayerSettingResultDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_SetPlayerSettingResultDTO(global::lorvinor.data.dto.SetPlayerSettingResultDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Ignores every key in the payload, so an instance is unchanged by mapping.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Both cases run an empty method and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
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
}
