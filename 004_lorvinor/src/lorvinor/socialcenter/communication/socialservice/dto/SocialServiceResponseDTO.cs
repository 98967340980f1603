namespace lorvinor.socialcenter.communication.socialservice.dto
{
	/// <summary>
	/// A social service reply: the users it lists (a bare array body, or its "users") and, for a
	/// friend request token, the token; code and error are read as in every Telrania service reply.
	/// </summary>
	public class SocialServiceResponseDTO : global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO
	{
		public SocialServiceResponseDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialServiceResponseDTO() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(this);
			this.users = new global::Array<object>();
		}

		public global::Array<object> users;

		public string token;

		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__mapFrom(__context, __data);
			if (__data is global::Array)
			{
				this.users = __context.createArray<object>(__data, typeof(global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult));
				return;
			}
			if (global::Reflect.hasField(__data, "users"))
			{
				this.users = __context.createArray<object>(__context.__getField(__data, "users"), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult));
			}
			if (global::Reflect.hasField(__data, "token"))
			{
				this.token = global::haxe.lang.Runtime.toString(__context.__getField(__data, "token"));
			}
		}
	}
}
