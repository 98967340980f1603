/*
 * Has no fields or members of its own beyond construction; both constructors leave the instance as
 * the base class made it, and the parameterless one runs an empty static body.
 */
namespace lorvinor.data.dto {
	public class GetFriendsRequestDTO : haxe.lang.HxObject {
		
		public GetFriendsRequestDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public GetFriendsRequestDTO() {
			unchecked {
				global::lorvinor.data.dto.GetFriendsRequestDTO.__hx_ctor_pf_data_dto_GetFriendsRequestDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_GetFriendsRequestDTO(global::lorvinor.data.dto.GetFriendsRequestDTO __hx_this) {
			unchecked {
			}
		}
		
		
	}
}
