/*
 * Holds a user reference inside an app request, a name and an id as strings, and is used for both
 * the from and to fields of FacebookApprequestDTO. __mapFrom copies each value only when its key
 * is present. The Haxe runtime reads and writes both fields by name hash, and any other hash goes
 * to HxObject.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookApprequestUserDTO : haxe.lang.HxObject, coma.mapper.IMappedData
	{
		static FacebookApprequestUserDTO()
		{
		}
		
		/// <summary>
		/// This overload skips the constructor body, leaving both fields null.
		/// </summary>
		public FacebookApprequestUserDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FacebookApprequestUserDTO()
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestUserDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestUserDTO(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// FacebookApprequestDTO may call this on an instance it is reusing, so a key missing from
		/// the new data keeps the earlier value.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				if (global::Reflect.hasField(__data, "name"))
				{
					this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "name"));
				}
				
				if (global::Reflect.hasField(__data, "id"))
				{
					this.id = global::haxe.lang.Runtime.toString(__context.__getField(__data, "id"));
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
		/// Both fields are converted with Runtime.toString, and the original value is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 23515:
					{
						this.id = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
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
		/// Method hashes return closures bound to this instance, and field hashes return the
		/// current strings.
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
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The mapper is expected in dynargs[0] and the data in dynargs[1]; a handled call returns
		/// null.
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
				// The own names are pushed first, id then name, and the base appends after them.
				baseArr.push("id");
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Filled from the "name" key.
		/// </summary>
		public string name;
		
		/// <summary>
		/// Filled from the "id" key.
		/// </summary>
		public string id;
		
	}
}
