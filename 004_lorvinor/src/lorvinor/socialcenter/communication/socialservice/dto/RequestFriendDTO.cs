/*
 * A session request DTO that adds a token string, a numeric targetUserId and an integer source to
 * the base TelraniaSessionRequestDTO fields. The constructor runs the base setup and then stores
 * the three values as given. The overrides route dynamic reads and writes of these fields by hash
 * and hand all other hashes to the base class. The numeric paths cover only targetUserId and
 * source, because token is text.
 */
namespace lorvinor.socialcenter.communication.socialservice.dto {
	public class RequestFriendDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO {
		public string token;
		public double targetUserId;
		public int source;
		/// <summary>
		/// Skips base setup and leaves token null and both numbers 0.
		/// </summary>
		public RequestFriendDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public RequestFriendDTO(string token, double targetUserId, int source) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.socialcenter.communication.socialservice.dto.RequestFriendDTO.__hx_ctor_pf_socialcenter_communication_socialservice_dto_RequestFriendDTO(this, token, targetUserId, source);
		}
		
		/// <summary>
		/// No checks are made: a null token, a negative id or any source value is stored exactly as
		/// passed.
		/// </summary>
		public static void __hx_ctor_pf_socialcenter_communication_socialservice_dto_RequestFriendDTO(global::lorvinor.socialcenter.communication.socialservice.dto.RequestFriendDTO __hx_this, string token, double targetUserId, int source) {
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(((global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO) (__hx_this) ));
			__hx_this.token = token;
			__hx_this.targetUserId = targetUserId;
			__hx_this.source = source;
		}
		
		/// <summary>
		/// source is cast from double to int, dropping the fraction toward zero (3.7 gives 3),
		/// while the original double is returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties = true) {
			switch (hash) {
				case 842117339:
				{
					this.source = ((int) (value) );
					return value;
				}
				
				
				case 2121495863:
				{
					this.targetUserId = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties = true) {
			switch (hash) {
				case 842117339:
				{
					this.source = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2121495863:
				{
					this.targetUserId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 338395897:
				{
					this.token = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		/// <summary>
		/// Returns each field boxed; unknown hashes go to the base, including those of the
		/// inherited session fields.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true) {
			switch (hash) {
				case 842117339:
				{
					return this.source;
				}
				
				
				case 2121495863:
				{
					return this.targetUserId;
				}
				
				
				case 338395897:
				{
					return this.token;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		/// <summary>
		/// source is widened to double (4 gives 4.0); token has no numeric form here, so its hash
		/// falls to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors = true, bool handleProperties = true) {
			switch (hash) {
				case 842117339:
				{
					return ((double) (this.source) );
				}
				
				
				case 2121495863:
				{
					return this.targetUserId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		/// <summary>
		/// Pushes source, targetUserId and token, the reverse of their declaration order, before
		/// the base names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("source");
			baseArr.push("targetUserId");
			baseArr.push("token");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
