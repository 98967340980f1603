/*
 * Request type with no fields or behavior: an instance made through either constructor carries no
 * data, so the request it stands for sends no parameters.
 */
namespace lorvinor.data.dto {
    public class GetFriendRequestsRequestDTO : global::haxe.lang.HxObject {
        
        public GetFriendRequestsRequestDTO(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public GetFriendRequestsRequestDTO() {
            global::lorvinor.data.dto.GetFriendRequestsRequestDTO.__hx_ctor_pf_data_dto_GetFriendRequestsRequestDTO(this);
        }
        
        
        public static void __hx_ctor_pf_data_dto_GetFriendRequestsRequestDTO(global::lorvinor.data.dto.GetFriendRequestsRequestDTO __hx_this) {
        }
        
    }
}
