/*
 * Holds a player's settings from mapped data: an ads-free flag and a list of PlayerSettingDTO
 * entries under "Notifications", each mapped by its own __mapFrom with the shared mapper context.
 * Runtime hash lookups read and write both fields and call the two mapping methods. Other hashes
 * pass to the base object.
 */
using System;

namespace lorvinor.data.dto
{
	public class PlayerSettingsDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public PlayerSettingsDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerSettingsDTO()
		{
			global::lorvinor.data.dto.PlayerSettingsDTO.__hx_ctor_pf_data_dto_PlayerSettingsDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_PlayerSettingsDTO(global::lorvinor.data.dto.PlayerSettingsDTO __hx_this)
		{
		}
		
		
		public bool AdsFree;
		
		/// <summary>
		/// Entries are PlayerSettingDTO instances or null, kept in source order.
		/// </summary>
		public global::Array<object> Notifications;
		
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "AdsFree"))
			{
				this.AdsFree = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "AdsFree"));
			}
			
			// A missing key leaves Notifications unchanged, a null value sets it to null, and an
			// array value is rebuilt. A source of [s1, null] becomes [PlayerSettingDTO, null], so
			// positions match the payload.
			if (global::Reflect.hasField(__data, "Notifications"))
			{
				global::Array source = ((global::Array) (__context.__getField(__data, "Notifications")) );
				if (( source != default(global::Array) ))
				{
					global::Array<object> result = new global::Array<object>(new object[]{});
					int i = 0;
					while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(source, "length", 520590566, true)) )) < 0 ))
					{
						object item = source[i];
						i++;
						// A fresh object is created for each non-null item, and null items push
						// null rather than being skipped.
						global::lorvinor.data.dto.PlayerSettingDTO setting = ( ( item != null ) ? new global::lorvinor.data.dto.PlayerSettingDTO() : null );
						if (( setting != null ))
						{
							setting.__mapFrom(__context, item);
						}
						
						result.push(setting);
					}
					
					this.Notifications = result;
				}
				else
				{
					this.Notifications = default(global::Array<object>);
				}
				
			}
		}
		
		
		/// <summary>
		/// Empty; all the mapping work is in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// There is no __hx_setField_f override here, so both writes arrive through this object
		/// path and are converted by the runtime.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1884535516:
				{
					this.AdsFree = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1971152648:
				{
					this.Notifications = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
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
				case 1884535516:
				{
					return this.AdsFree;
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1971152648:
				{
					return this.Notifications;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Mapping calls return null after they run, and unknown hashes defer to the base class.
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
		
		
		/// <summary>
		/// Adds the two data field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("Notifications");
			baseArr.push("AdsFree");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
