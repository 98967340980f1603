/*
 * A session request DTO that adds one number, targetUserId, to the TelraniaSessionRequestDTO
 * fields. The constructor runs the base initialisation and then stores the id. The overrides let
 * dynamic access read and write targetUserId by hash, and pass every other hash to the base class.
 */
namespace lorvinor.socialcenter.communication.socialservice.dto {
	public class GetFriendRequestTokenDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		/// <summary>
		/// Stored as double, so ids above 2^53 cannot all be held exactly.
		/// </summary>
		public double targetUserId;
		/// <summary>
		/// Skips the base setup and leaves targetUserId at 0.
		/// </summary>
		public GetFriendRequestTokenDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public GetFriendRequestTokenDTO(double targetUserId) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.socialcenter.communication.socialservice.dto.GetFriendRequestTokenDTO.__hx_ctor_pf_socialcenter_communication_socialservice_dto_GetFriendRequestTokenDTO(this, targetUserId);
		}
		
		/// <summary>
		/// Base session fields are initialised before targetUserId is assigned; the id is stored
		/// without any range check.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_socialservice_dto_GetFriendRequestTokenDTO(global::lorvinor.socialcenter.communication.socialservice.dto.GetFriendRequestTokenDTO __hx_this, double targetUserId) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(((global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO) (__hx_this) ));
			__hx_this.targetUserId = targetUserId;
		}
		
		/// <summary>
		/// Stores the double directly and returns it; other hashes go to the base numeric setter.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties = true) {
			if (((int) (hash) ) == 2121495863) {
				this.targetUserId = ((double) (value) );
				return value;
			}
			else {
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
		}
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties = true) {
			if (((int) (hash) ) == 2121495863) {
				this.targetUserId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			else {
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		public override object __hx_getField(string @field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true) {
			if (((int) (hash) ) == 2121495863) {
				return this.targetUserId;
			}
			else {
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		/// <summary>
		/// Returns the raw double without the boxing that __hx_getField does.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors = true, bool handleProperties = true) {
			if (((int) (hash) ) == 2121495863) {
				return this.targetUserId;
			}
			else {
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("targetUserId");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
