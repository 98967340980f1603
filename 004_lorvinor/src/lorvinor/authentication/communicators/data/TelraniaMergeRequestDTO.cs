/*
 * Pairs two TelraniaAuthRequestDTO objects, a from side and a to side, so a single request
 * describes both accounts of a merge. Both are set only by assignment or by __hx_setField. That
 * setter casts directly, so it accepts only TelraniaAuthRequestDTO or null, and reads return the
 * stored references. __hx_getFields lists toAuthenticationRequest before
 * fromAuthenticationRequest.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class TelraniaMergeRequestDTO : global::haxe.lang.HxObject {
		
		public TelraniaMergeRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TelraniaMergeRequestDTO() {
			global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaMergeRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaMergeRequestDTO(global::lorvinor.authentication.communicators.data.TelraniaMergeRequestDTO __hx_this) {
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 14551789:
				{
					this.fromAuthenticationRequest = ((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (value) );
					return value;
				}
				
				
				case 1048263484:
				{
					this.toAuthenticationRequest = ((global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO) (value) );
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
				case 14551789:
				{
					return this.fromAuthenticationRequest;
				}
				
				
				case 1048263484:
				{
					return this.toAuthenticationRequest;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("toAuthenticationRequest");
			baseArr.push("fromAuthenticationRequest");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Both sides start null; nothing in this class requires them to be non-null or to differ
		/// from each other.
		/// </summary>
		public global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO fromAuthenticationRequest;
		
		public global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO toAuthenticationRequest;
	}
}
