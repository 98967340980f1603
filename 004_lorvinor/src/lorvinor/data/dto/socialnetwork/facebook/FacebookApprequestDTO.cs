/*
 * Represents one app request: the application, the sender and recipient users, the creation time,
 * the id, a raw data string and metaData parsed from that string. __mapFrom fills the fields from
 * source data, recursing into FacebookApprequestApplicationDTO and FacebookApprequestUserDTO for
 * nested objects, and then calls __mapParse, which calls parseMetaData. parseMetaData reads data
 * as JSON, maps it once into FacebookBaseApprequestMetaData to learn its type, and for
 * "facebookInvite" maps it again into FacebookInviteApprequestMetaData to build Invite metadata.
 * Any other outcome yields null. Because __mapParse runs last, metaData reflects the data value
 * left by the mapping pass that just ran.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookApprequestDTO : haxe.lang.HxObject, coma.mapper.IMappedData, lorvinor.data.dto.ISocialNetworkApprequest
	{
		static FacebookApprequestDTO()
		{
		}
		
		public FacebookApprequestDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public FacebookApprequestDTO()
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookApprequestDTO(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// The context and data arguments are unused; metaData is recomputed from the data field
		/// and replaced on every call, even with null.
		/// </summary>
		public virtual void __mapParse(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				this.metaData = this.parseMetaData();
			}
		}
		
		
		public virtual lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData parseMetaData()
		{
			unchecked 
			{
				// A null or empty data string skips parsing, so metaData becomes null.
				if (!(global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this.data)))
				{
					// A separate DataMapper is used for the embedded JSON rather than the caller's
					// context, and a null Nullable<bool> is passed as its argument.
					coma.mapper.DataMapper mapper = new coma.mapper.DataMapper(default(global::haxe.lang.Null<bool>));
					// Exceptions raised while parsing are not caught here, so they propagate out
					// through __mapParse and __mapFrom.
					object jsonData = new global::haxe.format.JsonParser(this.data).parseRec();
					// The first pass reads only the type key, to choose which concrete metadata
					// class to map into.
					lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData metaData = ((lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData) (mapper.create<object>(jsonData, typeof(lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData))) );
					if (metaData != default(lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData))
					{
						string typename = metaData.type;
						// string.Equals compares ordinally and is case-sensitive, so a type of
						// "FacebookInvite" does not match and the method returns null.
						if (string.Equals(typename, "facebookInvite"))
						{
							// The same parsed JSON is mapped a second time into the subclass,
							// which reads type again and also picks up inviterId.
							lorvinor.data.dto.socialnetwork.facebook.FacebookInviteApprequestMetaData inviteData = ((lorvinor.data.dto.socialnetwork.facebook.FacebookInviteApprequestMetaData) (mapper.create<object>(jsonData, typeof(lorvinor.data.dto.socialnetwork.facebook.FacebookInviteApprequestMetaData))) );
							if (inviteData != default(lorvinor.data.dto.socialnetwork.facebook.FacebookInviteApprequestMetaData))
							{
								// If the JSON has no inviterId key, inviterId is null and that
								// null is passed to Invite.
								return lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData.Invite(inviteData.inviterId);
							}
							
						}
						
					}
					
				}
				
				// Reached when data is empty, when either mapping returns null, or when the type
				// is not "facebookInvite".
				return default(lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData);
			}
		}
		
		
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// For a present key with a non-null value, the existing application instance is
				// reused, or one is created, and mapped in place. A key present with a null value
				// sets application to null, and a missing key leaves it unchanged.
				if (global::Reflect.hasField(__data, "application"))
				{
					lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO local = default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO);
					if ((__context.__getField(__data, "application")) != default(object))
					{
						local = this.application;
						if (local == default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO))
						{
							local = new lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO();
						}
						
						local.__mapFrom(__context, __context.__getField(__data, "application"));
					}
					
					this.application = local;
				}
				
				if (global::Reflect.hasField(__data, "created_time"))
				{
					this.created_time = global::haxe.lang.Runtime.toString(__context.__getField(__data, "created_time"));
				}
				
				// Same reuse-or-create pattern for the sender; a null "from" value clears the
				// field.
				if (global::Reflect.hasField(__data, "from"))
				{
					lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO local1 = default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO);
					if ((__context.__getField(__data, "from")) != default(object))
					{
						local1 = this.from;
						if (local1 == default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO))
						{
							local1 = new lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO();
						}
						
						local1.__mapFrom(__context, __context.__getField(__data, "from"));
					}
					
					this.from = local1;
				}
				
				// Same pattern for the recipient, held in to.
				if (global::Reflect.hasField(__data, "to"))
				{
					lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO local2 = default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO);
					if ((__context.__getField(__data, "to")) != default(object))
					{
						local2 = this.to;
						if (local2 == default(lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO))
						{
							local2 = new lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO();
						}
						
						local2.__mapFrom(__context, __context.__getField(__data, "to"));
					}
					
					this.to = local2;
				}
				
				if (global::Reflect.hasField(__data, "id"))
				{
					this.id = global::haxe.lang.Runtime.toString(__context.__getField(__data, "id"));
				}
				
				// data holds JSON text as a string; parseMetaData reads it in the step below.
				if (global::Reflect.hasField(__data, "data"))
				{
					this.data = global::haxe.lang.Runtime.toString(__context.__getField(__data, "data"));
				}
				
				// This call must come after data is assigned, or parseMetaData would read the
				// previous value.
				this.__mapParse(__context, __data);
			}
		}
		
		
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
			}
		}
		
		
		/// <summary>
		/// Object-typed fields are assigned with direct casts, so a value of the wrong type throws
		/// an InvalidCastException. Setting data this way does not re-run parseMetaData, so
		/// metaData can fall out of step with it.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 720573327:
					{
						this.metaData = ((lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData) (value) );
						return value;
					}
					
					
					case 1113806378:
					{
						this.data = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 23515:
					{
						this.id = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 25979:
					{
						this.to = ((lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO) (value) );
						return value;
					}
					
					
					case 1136829802:
					{
						this.from = ((lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO) (value) );
						return value;
					}
					
					
					case 1769916676:
					{
						this.created_time = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 708750160:
					{
						this.application = ((lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO) (value) );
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
		/// The four methods come back as bound closures, and the seven fields come back as their
		/// current values.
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
					
					
					case 1881295586:
					{
						return new global::haxe.lang.Closure(this, "parseMetaData", 1881295586);
					}
					
					
					case 1473278743:
					{
						return new global::haxe.lang.Closure(this, "__mapParse", 1473278743);
					}
					
					
					case 720573327:
					{
						return this.metaData;
					}
					
					
					case 1113806378:
					{
						return this.data;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					case 25979:
					{
						return this.to;
					}
					
					
					case 1136829802:
					{
						return this.from;
					}
					
					
					case 1769916676:
					{
						return this.created_time;
					}
					
					
					case 708750160:
					{
						return this.application;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Only parseMetaData returns a value; the three void methods end with a null result.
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
					
					
					case 1881295586:
					{
						return this.parseMetaData();
					}
					
					
					case 1473278743:
					{
						this.__mapParse(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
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
		
		
		/// <summary>
		/// The order runs from metaData back to application, the reverse of the declarations, and
		/// is followed by the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array< object > baseArr)
		{
			unchecked 
			{
				baseArr.push("metaData");
				baseArr.push("data");
				baseArr.push("id");
				baseArr.push("to");
				baseArr.push("from");
				baseArr.push("created_time");
				baseArr.push("application");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestApplicationDTO application;
		
		public string created_time;
		
		/// <summary>
		/// Mapped from the "from" key; from is not a reserved word in C#, so no @ prefix is needed.
		/// </summary>
		public lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO from;
		
		public lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestUserDTO to;
		
		public string id;
		
		/// <summary>
		/// Raw JSON string that parseMetaData reads.
		/// </summary>
		public string data;
		
		/// <summary>
		/// Derived from data by parseMetaData; null unless the type was "facebookInvite".
		/// </summary>
		public lorvinor.data.dto.socialnetwork.SocialNetworkApprequestMetaData metaData;
		
	}
}
