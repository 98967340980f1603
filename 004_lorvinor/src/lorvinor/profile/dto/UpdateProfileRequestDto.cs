/*
 * Request body for renaming the player and changing his avatar. It adds two string fields on top
 * of the session request base; both are set by the constructor and listed for reflection.
 */
namespace lorvinor.profile.dto
{
	/// <summary>
	/// The player's new name and avatar for the profile service.
	/// </summary>
	public class UpdateProfileRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public UpdateProfileRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UpdateProfileRequestDto(string userName, string avatarImageCustom) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.profile.dto.UpdateProfileRequestDto.__hx_ctor_pf_profile_dto_UpdateProfileRequestDto(this, userName, avatarImageCustom);
		}
		
		
		public static void __hx_ctor_pf_profile_dto_UpdateProfileRequestDto(global::lorvinor.profile.dto.UpdateProfileRequestDto __hx_this, string userName, string avatarImageCustom)
		{
			// Base fields are initialised before the two strings, which are stored as given
			// without any checks.
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			__hx_this.userName = userName;
			__hx_this.avatarImageCustom = avatarImageCustom;
		}
		
		
		public string userName;
		
		public string avatarImageCustom;
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// Names are pushed in reverse declaration order, giving "avatarImageCustom", then
			// "userName", then the base's names.
			baseArr.push("avatarImageCustom");
			baseArr.push("userName");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
