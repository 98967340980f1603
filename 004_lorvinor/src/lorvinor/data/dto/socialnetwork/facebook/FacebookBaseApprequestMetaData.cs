/*
 * Reads only the "type" string of app request metadata. FacebookApprequestDTO.parseMetaData maps
 * JSON into this class first to decide which concrete metadata class to use, and
 * FacebookInviteApprequestMetaData extends it with inviterId. __mapFrom sets type only when the
 * key is present. The Haxe runtime reaches type and the two mapping methods by name hash, and any
 * other hash goes to HxObject.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookBaseApprequestMetaData : haxe.lang.HxObject, coma.mapper.IMappedData
	{
		static FacebookBaseApprequestMetaData()
		{
		}
		
		/// <summary>
		/// The subclass calls this overload to skip this constructor's body and then runs the
		/// shared static body itself.
		/// </summary>
		public FacebookBaseApprequestMetaData(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FacebookBaseApprequestMetaData()
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookBaseApprequestMetaData(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookBaseApprequestMetaData(lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData __hx_this)
		{
		}
		
		
		/// <summary>
		/// Virtual, so the subclass override can call it first and then read its own keys.
		/// </summary>
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// A missing key leaves type null on a fresh instance, and parseMetaData then
				// matches no type.
				if (global::Reflect.hasField(__data, "type"))
				{
					this.type = global::haxe.lang.Runtime.toString(__context.__getField(__data, "type"));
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
		/// Only type is handled here; other hashes go to the base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				if (hash == 1292432058)
				{
					this.type = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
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
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The subclass does not override this method, so its invocations also come through here,
		/// and the virtual calls reach its overrides.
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
				// Pushed after any names a subclass has already added.
				baseArr.push("type");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Compared with "facebookInvite" in parseMetaData to pick the metadata kind.
		/// </summary>
		public string type;
		
	}
}
