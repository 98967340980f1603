/*
 * Holds the current user's profile: the source keys "id", "first_name", "last_name" and "email"
 * fill userId, firstName, lastName and email, each only when the key is present. Dynamic access
 * through the get and set overrides uses the C# field names and their hashes rather than the
 * source keys, so the key "id" is read only by __mapFrom. __resolveFrom does nothing, and hashes
 * that are not handled go to HxObject.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookMeResponseDTO : haxe.lang.HxObject, coma.mapper.IMappedData
	{
		static FacebookMeResponseDTO()
		{
		}
		
		/// <summary>
		/// This overload skips the constructor body, leaving every field null.
		/// </summary>
		public FacebookMeResponseDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FacebookMeResponseDTO()
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookMeResponseDTO.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookMeResponseDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookMeResponseDTO(lorvinor.data.dto.socialnetwork.facebook.FacebookMeResponseDTO __hx_this)
		{
		}
		
		
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// The source key "id" fills userId; every value is converted with
				// Runtime.toString, so userId is held as a string.
				if (global::Reflect.hasField(__data, "id"))
				{
					this.userId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "id"));
				}
				
				// The snake_case source keys are mapped to camelCase fields here and nowhere else.
				if (global::Reflect.hasField(__data, "first_name"))
				{
					this.firstName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "first_name"));
				}
				
				if (global::Reflect.hasField(__data, "last_name"))
				{
					this.lastName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "last_name"));
				}
				
				if (global::Reflect.hasField(__data, "email"))
				{
					this.email = global::haxe.lang.Runtime.toString(__context.__getField(__data, "email"));
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
			}
		}
		
		
		/// <summary>
		/// Every field is a string, so each case uses Runtime.toString and returns the original
		/// value.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1875824412:
					{
						this.email = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1548258241:
					{
						this.lastName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2144202395:
					{
						this.firstName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = global::haxe.lang.Runtime.toString(value);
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
		/// Method hashes return bound closures, and the four field hashes return the current
		/// strings.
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
					
					
					case 1875824412:
					{
						return this.email;
					}
					
					
					case 1548258241:
					{
						return this.lastName;
					}
					
					
					case 2144202395:
					{
						return this.firstName;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// dynargs holds the mapper and then the data; a handled call returns null.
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
				// The names are pushed in reverse declaration order, followed by the base's names.
				baseArr.push("email");
				baseArr.push("lastName");
				baseArr.push("firstName");
				baseArr.push("userId");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Filled from the source key "id".
		/// </summary>
		public string userId;
		
		public string firstName;
		
		public string lastName;
		
		public string email;
		
	}
}
