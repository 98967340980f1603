/*
 * Declares no fields or mapping methods; both constructors produce an empty HxObject, and the
 * parameterless one only calls a static helper with an empty body.
 */
namespace lorvinor.data.dto {
	public class UpdateFriendRequestRequestDTO : global::haxe.lang.HxObject {
		
		public UpdateFriendRequestRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public UpdateFriendRequestRequestDTO() {
			unchecked {
				global::lorvinor.data.dto.UpdateFriendRequestRequestDTO.__hx_ctor_pf_data_dto_UpdateFriendRequestRequestDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_UpdateFriendRequestRequestDTO(global::lorvinor.data.dto.UpdateFriendRequestRequestDTO __hx_this) {
		}
		
		
	}
}
