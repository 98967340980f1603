/*
 * Carries a user's first name, last name and social-network email as plain strings, with
 * name-based get and set hooks for the Haxe runtime. It has no mapping methods, so it is filled
 * only by direct assignment or __hx_setField. TelraniaAuthRequestDTO holds it as
 * snAuthParametersRequest.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class SocialNetworkParametersRequestDTO : global::haxe.lang.HxObject {
		
		public SocialNetworkParametersRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SocialNetworkParametersRequestDTO() {
			global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO.__hx_ctor_pf_authentication_communicators_data_SocialNetworkParametersRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_SocialNetworkParametersRequestDTO(global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO __hx_this) {
		}
		
		
		/// <summary>
		/// For the three known hashes, stores Runtime.toString of the value and returns the
		/// original object. Every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 744638593:
				{
					this.snEmail = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1548258241:
				{
					this.lastName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2144202395:
				{
					this.firstName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 744638593:
				{
					return this.snEmail;
				}
				
				
				case 1548258241:
				{
					return this.lastName;
				}
				
				
				case 2144202395:
				{
					return this.firstName;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("snEmail");
			baseArr.push("lastName");
			baseArr.push("firstName");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// All three fields start null, because the constructors assign nothing.
		/// </summary>
		public string firstName;
		
		public string lastName;
		
		public string snEmail;
	}
}
