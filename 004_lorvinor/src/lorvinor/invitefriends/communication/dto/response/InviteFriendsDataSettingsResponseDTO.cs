/*
 * Maps a loosely typed data object into a DTO that holds an invite link and a nested settings
 * object, and lets dynamic code reach both fields by their name hash. __mapFrom reads a key only
 * when it is present, so a missing key keeps the earlier value. It passes the settings sub-object
 * on to InviteFriendsSettingsResponseDTO.__mapFrom. The set, get and invoke overrides send known
 * hashes to the fields and methods here and pass every other hash to the base class.
 */
using System;
using coma.mapper;

namespace lorvinor.invitefriends.communication.dto.response
{
	public class InviteFriendsDataSettingsResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Leaves both fields at null without running the static init helper; the parameterless
		/// constructor runs that helper instead.
		/// </summary>
		public InviteFriendsDataSettingsResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public InviteFriendsDataSettingsResponseDTO()
		{
			global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataSettingsResponseDTO.__hx_ctor_pf_invitefriends_communication_dto_response_InviteFriendsDataSettingsResponseDTO(this);
		}


		public static void __hx_ctor_pf_invitefriends_communication_dto_response_InviteFriendsDataSettingsResponseDTO(global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataSettingsResponseDTO __hx_this)
		{
		}


		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			if (Reflect.hasField(__data, "link")) 
			{
				this.link = global::haxe.lang.Runtime.toString(__context.__getField(__data, "link"));
			}
			
			if (Reflect.hasField(__data, "settings")) 
			{
				// A settings key that is present but null sets the field to null. A non-null value
				// is mapped into the existing settings object when there is one, so any of its
				// fields that the new data lacks keep their old values.
				global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO __temp_obj1 = default(global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO);
				if (__context.__getField(__data, "settings") != null) 
				{
					__temp_obj1 = this.settings;
					if (__temp_obj1 == default(global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO)) 
					{
						__temp_obj1 = new global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO();
					}
					
					__temp_obj1.__mapFrom(__context, __context.__getField(__data, "settings"));
				}
				
				this.settings = __temp_obj1;
			}
			
		}


		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
		}


		/// <summary>
		/// Each case hash pairs with one field, and the same hashes appear in __hx_getField. A new
		/// field needs matching cases in both switches and its name in __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 188579043:
				{
					this.settings = ((global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO) (value) );
					return value;
				}

				
				case 1202919418:
				{
					this.link = global::haxe.lang.Runtime.toString(value);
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
				case 188579043:
				{
					return this.settings;
				}

				
				case 1202919418:
				{
					return this.link;
				}

				
				// A method name resolves to a Closure bound to this instance, so dynamic callers
				// can hold the method and call it later.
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
			
			// Both mapping methods return nothing, so a dispatch that succeeds yields null.
			return null;
		}


		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("settings");
			baseArr.push("link");
			base.__hx_getFields(baseArr);
		}


		public global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO settings;
		
		public string link;
	}
}
