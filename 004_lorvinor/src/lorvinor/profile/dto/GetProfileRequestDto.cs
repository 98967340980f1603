/*
 * Request body for fetching one player's profile. It adds requestedUserId to the session fields of
 * its base request and reports that field name for reflection.
 */
namespace lorvinor.profile.dto
{
	/// <summary>
	/// Asks the profile service for one player's profile, by his Telrania (external) id, within
	/// the asking player's session.
	/// </summary>
	public class GetProfileRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public GetProfileRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public GetProfileRequestDto(string requestedUserId) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.profile.dto.GetProfileRequestDto.__hx_ctor_pf_profile_dto_GetProfileRequestDto(this, requestedUserId);
		}
		
		
		public static void __hx_ctor_pf_profile_dto_GetProfileRequestDto(global::lorvinor.profile.dto.GetProfileRequestDto __hx_this, string requestedUserId)
		{
			// The base part is set up first and the requested id after it; the string is stored as
			// given, null included.
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			__hx_this.requestedUserId = requestedUserId;
		}
		
		
		public string requestedUserId;
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// The own field name is pushed before the base's, so the list starts with
			// "requestedUserId".
			baseArr.push("requestedUserId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
