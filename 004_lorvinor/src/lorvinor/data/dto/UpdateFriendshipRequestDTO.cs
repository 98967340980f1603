/*
 * Declares no members beyond its constructors, and the parameterless constructor calls a static
 * helper that does nothing.
 */
namespace lorvinor.data.dto {
	public class UpdateFriendshipRequestDTO : global::haxe.lang.HxObject {
		
		public UpdateFriendshipRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public UpdateFriendshipRequestDTO() {
			unchecked {
				global::lorvinor.data.dto.UpdateFriendshipRequestDTO.__hx_ctor_pf_data_dto_UpdateFriendshipRequestDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_UpdateFriendshipRequestDTO(global::lorvinor.data.dto.UpdateFriendshipRequestDTO __hx_this) {
		}
		
		
	}
}
