/*
 * Holds the application block of an app request as five strings: category, link, name, namespace
 * and id. __mapFrom copies each one from the source key of the same name, and only when that key
 * is present. Every field is a string, so the class overrides only the object forms of the field
 * setter and getter, with no numeric variants. __resolveFrom does nothing for this type.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookApprequestApplicationDTO : haxe.lang.HxObject, coma.mapper.IMappedData
	{
		static FacebookApprequestApplicationDTO()
		{
		}
		
		/// <summary>
		/// This overload skips the constructor body, so all five strings stay null.
		/// </summary>
		public FacebookApprequestApplicationDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FacebookApprequestApplicationDTO()
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestApplicationDTO(this);
			}
		}
		
		
		/// <summary>
		/// Empty shared constructor body, so a new instance has every field null.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestApplicationDTO(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Any subset of the five keys may appear; keys that are missing leave the earlier values
		/// untouched, which lets repeated mapping into one instance accumulate fields.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				if (global::Reflect.hasField(__data, "category"))
				{
					this.category = global::haxe.lang.Runtime.toString(__context.__getField(__data, "category"));
				}
				
				if (global::Reflect.hasField(__data, "link"))
				{
					this.link = global::haxe.lang.Runtime.toString(__context.__getField(__data, "link"));
				}
				
				if (global::Reflect.hasField(__data, "name"))
				{
					this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "name"));
				}
				
				if (global::Reflect.hasField(__data, "namespace"))
				{
					// The @ prefix is needed because namespace is a C# keyword, while the source
					// key is the plain word.
					this.@namespace = global::haxe.lang.Runtime.toString(__context.__getField(__data, "namespace"));
				}
				
				if (global::Reflect.hasField(__data, "id"))
				{
					this.id = global::haxe.lang.Runtime.toString(__context.__getField(__data, "id"));
				}
				
			}
		}
		
		
		/// <summary>
		/// Does nothing; it is exposed only for dynamic access.
		/// </summary>
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
			}
		}
		
		
		/// <summary>
		/// Every field is set with Runtime.toString, and the original boxed value is returned.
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
					
					
					case 1743645339:
					{
						this.@namespace = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1202919418:
					{
						this.link = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 762063614:
					{
						this.category = global::haxe.lang.Runtime.toString(value);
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
		/// The two mapping methods come back as closures bound to this instance, and the fields
		/// come back as their current strings; other hashes go to the base.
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
					
					
					case 1743645339:
					{
						return this.@namespace;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1202919418:
					{
						return this.link;
					}
					
					
					case 762063614:
					{
						return this.category;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// dynargs must hold the mapper first and the data second; a handled call returns null
		/// because both methods are void.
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
				// The names are pushed in the reverse order of the field declarations, before the
				// base's names.
				baseArr.push("id");
				baseArr.push("namespace");
				baseArr.push("name");
				baseArr.push("link");
				baseArr.push("category");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Filled from the "category" key.
		/// </summary>
		public string category;
		
		public string link;
		
		public string name;
		
		public string @namespace;
		
		public string id;
		
	}
}
