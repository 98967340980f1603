/*
 * A one-argument function object that FacebookApprequestsResponseDTO.__mapParse passes to
 * Array.map; it returns each element unchanged, typed as FacebookApprequestDTO.
 */
namespace lorvinor.data.dto.socialnetwork.facebook {
	public class FacebookApprequestsResponseDTO___mapParse_19__Fun : global::haxe.lang.Function {
		/// <summary>
		/// Shared instance, created on first use by __mapParse.
		/// </summary>
		public static FacebookApprequestsResponseDTO___mapParse_19__Fun __hx_current;
		
		public FacebookApprequestsResponseDTO___mapParse_19__Fun() : base(1, 0) {
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic argument is undefined, the float slot is cast instead; otherwise
			// the object argument is cast to FacebookApprequestDTO.
			lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO i = (( global::haxe.lang.Runtime.undefined == __fn_dyn1 ) ? (( lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO )(object)__fn_float1 ) : (( lorvinor.data.dto.socialnetwork.facebook.FacebookApprequestDTO )__fn_dyn1 ));
			return i;
		}
	}
}
