/*
 * Gathers what one authentication request sends: client and language identifiers, a credential,
 * and three nested objects for session, social-network and installation data. Integer fields can
 * be written through the double path (__hx_setField_f) or the object path (__hx_setField). A new
 * int field therefore needs a case in both setters, in both getters and in __hx_getFields. Nested
 * objects are stored by direct cast, not by conversion. TelraniaMergeRequestDTO pairs two of these
 * as the from and to sides of a merge.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class TelraniaAuthRequestDTO : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Neither constructor assigns anything, so ints start at 0 and strings and nested objects
		/// start at null.
		/// </summary>
		public TelraniaAuthRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TelraniaAuthRequestDTO() {
			global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaAuthRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaAuthRequestDTO(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Numeric write path for the three int fields. The cast truncates, so writing 3.7 to
		/// clientTypeId stores 3.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 655445612:
				{
					this.credentialTypeId = ((int) (value) );
					return value;
				}
				
				
				case 1102349907:
				{
					this.languageId = ((int) (value) );
					return value;
				}
				
				
				case 1507352032:
				{
					this.clientTypeId = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object write path covering all nine fields. Strings go through Runtime.toString and ints
		/// through Runtime.toInt, while the three nested types are cast directly.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 737795812:
				{
					// The direct cast throws InvalidCastException if the value is anything other
					// than a TelraniaSessionDTO or null.
					this.sessionInfo = ((global::lorvinor.authentication.communicators.data.TelraniaSessionDTO) (value) );
					return value;
				}
				
				
				case 894382242:
				{
					this.snAuthParametersRequest = ((global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO) (value) );
					return value;
				}
				
				
				case 1123648884:
				{
					this.installationTrackingParametersRequest = ((global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO) (value) );
					return value;
				}
				
				
				case 1507352032:
				{
					this.clientTypeId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1202189325:
				{
					this.clientVersion = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1071828764:
				{
					this.credentialAuthenticator = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 975002138:
				{
					this.credentialValue = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 655445612:
				{
					this.credentialTypeId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1102349907:
				{
					this.languageId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Int fields come back boxed as objects. Nested objects come back as the stored reference,
		/// so changes made through it also change this request.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 737795812:
				{
					return this.sessionInfo;
				}
				
				
				case 894382242:
				{
					return this.snAuthParametersRequest;
				}
				
				
				case 1123648884:
				{
					return this.installationTrackingParametersRequest;
				}
				
				
				case 1507352032:
				{
					return this.clientTypeId;
				}
				
				
				case 1202189325:
				{
					return this.clientVersion;
				}
				
				
				case 1071828764:
				{
					return this.credentialAuthenticator;
				}
				
				
				case 975002138:
				{
					return this.credentialValue;
				}
				
				
				case 655445612:
				{
					return this.credentialTypeId;
				}
				
				
				case 1102349907:
				{
					return this.languageId;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the three int fields have double readers; every other hash falls to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 655445612:
				{
					return this.credentialTypeId;
				}
				
				
				case 1102349907:
				{
					return this.languageId;
				}
				
				
				case 1507352032:
				{
					return this.clientTypeId;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("sessionInfo");
			baseArr.push("snAuthParametersRequest");
			baseArr.push("installationTrackingParametersRequest");
			baseArr.push("clientTypeId");
			baseArr.push("clientVersion");
			baseArr.push("credentialAuthenticator");
			baseArr.push("credentialValue");
			baseArr.push("credentialTypeId");
			baseArr.push("languageId");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// languageId, credentialTypeId and clientTypeId are plain ints with no range check here,
		/// so any value written is kept.
		/// </summary>
		public int languageId;
		
		public int credentialTypeId;
		
		public string credentialValue;
		
		public string credentialAuthenticator;
		
		public string clientVersion;
		
		public int clientTypeId;
		
		public global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO installationTrackingParametersRequest;
		
		public global::lorvinor.authentication.communicators.data.SocialNetworkParametersRequestDTO snAuthParametersRequest;
		
		public global::lorvinor.authentication.communicators.data.TelraniaSessionDTO sessionInfo;
	}
}
