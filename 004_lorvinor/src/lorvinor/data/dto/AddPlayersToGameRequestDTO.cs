/*
 * Declares a request object with no fields of its own; the parameterless constructor runs an empty
 * initializer, and the EmptyObject constructor skips even that.
 */
namespace lorvinor.data.dto {
	using global::System;
	
	public class AddPlayersToGameRequestDTO : global::haxe.lang.HxObject {
		public AddPlayersToGameRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public AddPlayersToGameRequestDTO() {
			global::lorvinor.data.dto.AddPlayersToGameRequestDTO.__hx_ctor_pf_data_dto_AddPlayersToGameRequestDTO(this);
		}
		
		public static void __hx_ctor_pf_data_dto_AddPlayersToGameRequestDTO(global::lorvinor.data.dto.AddPlayersToGameRequestDTO __hx_this) {
		}
		
		
	}
}
