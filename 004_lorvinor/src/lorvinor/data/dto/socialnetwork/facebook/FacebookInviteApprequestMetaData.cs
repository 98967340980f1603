/*
 * Extends FacebookBaseApprequestMetaData with an inviterId string for invite app requests. Its
 * __mapFrom runs the base mapping first, which reads type, and then reads "inviterId" when that
 * key is present. FacebookApprequestDTO.parseMetaData maps JSON into this class once the type is
 * known, and passes inviterId on to SocialNetworkApprequestMetaData.Invite.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.socialnetwork.facebook
{
	public class FacebookInviteApprequestMetaData : lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData
	{
		static FacebookInviteApprequestMetaData()
		{
		}
		
		/// <summary>
		/// Passing EmptyObject.EMPTY makes the base constructor skip its body, so no base setup
		/// runs here either.
		/// </summary>
		public FacebookInviteApprequestMetaData(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The base is again given EmptyObject.EMPTY, and the base setup runs once, inside the
		/// static body called below.
		/// </summary>
		public FacebookInviteApprequestMetaData() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked 
			{
				lorvinor.data.dto.socialnetwork.facebook.FacebookInviteApprequestMetaData.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookInviteApprequestMetaData(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookInviteApprequestMetaData(lorvinor.data.dto.socialnetwork.facebook.FacebookInviteApprequestMetaData __hx_this)
		{
			unchecked 
			{
				// Runs the base constructor body once, after the base constructor has skipped it.
				lorvinor.data.dto.socialnetwork.facebook.FacebookBaseApprequestMetaData.__hx_ctor_pf_data_dto_socialnetwork_facebook_FacebookBaseApprequestMetaData(__hx_this);
			}
		}
		
		
		public override void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// The base runs first, so type is set before inviterId; a missing "inviterId" key
				// leaves the field null.
				base.__mapFrom(__context, __data);
				if (global::Reflect.hasField(__data, "inviterId"))
				{
					this.inviterId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "inviterId"));
				}
			}
		}
		
		
		/// <summary>
		/// Only delegates to the base, which does nothing.
		/// </summary>
		public override void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				base.__resolveFrom(__context, __data);
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				// The inviterId hash is handled here, and type is left to the base class.
				if (hash == 1285771972)
				{
					this.inviterId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Returns this class's inviterId; type and other hashes are resolved by the base.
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
					
					
					case 1285771972:
					{
						return this.inviterId;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override void __hx_getFields(global::Array< object > baseArr)
		{
			unchecked 
			{
				// inviterId is listed first, and the base then appends type.
				baseArr.push("inviterId");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Filled from the "inviterId" key and passed to SocialNetworkApprequestMetaData.Invite.
		/// </summary>
		public string inviterId;
		
	}
}
