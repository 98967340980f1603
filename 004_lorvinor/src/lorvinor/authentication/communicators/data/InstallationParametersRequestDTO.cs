/*
 * Holds a flat set of string fields describing a device installation and its attribution details,
 * and exposes them to the Haxe runtime's dynamic field access. A name-based read or write arrives
 * at __hx_getField or __hx_setField with a hash argument. Each switch matches that hash to one
 * field and passes any other hash to the HxObject base. __hx_getFields reports the field names for
 * enumeration. The class has no mapping methods, so it is filled only by direct assignment or
 * __hx_setField. TelraniaAuthRequestDTO holds an instance as
 * installationTrackingParametersRequest.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class InstallationParametersRequestDTO : global::haxe.lang.HxObject {
		
		/// <summary>
		/// The EmptyObject constructor skips the static initializer, but that initializer assigns
		/// nothing here, so both constructors leave every field null.
		/// </summary>
		public InstallationParametersRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public InstallationParametersRequestDTO() {
			global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO.__hx_ctor_pf_authentication_communicators_data_InstallationParametersRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_InstallationParametersRequestDTO(global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO __hx_this) {
		}
		
		
		/// <summary>
		/// Assigns the field chosen by hash, passing every value through Runtime.toString first. A
		/// non-string value is stored in converted form, yet the caller gets back the original
		/// object, not the stored string.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 965772109:
				{
					this.affiliate = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 5744356:
				{
					this.src = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1836776198:
				{
					this.param3 = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1836776197:
				{
					this.param2 = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1836776196:
				{
					this.param1 = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1288831171:
				{
					this.channel = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2124004308:
				{
					this.linkType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1202919418:
				{
					this.link = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1641260198:
				{
					this.advertiserId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 844703504:
				{
					this.campaign = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1443663589:
				{
					this.macAddress = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 507615107:
				{
					this.vendorId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2096228120:
				{
					this.version = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 24868:
				{
					this.os = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1903680662:
				{
					this.device = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 56968426:
				{
					this.androidId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1148067209:
				{
					this.guid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1235938352:
				{
					this.odid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1302475754:
				{
					this.udid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 516952361:
				{
					this.appsflyerId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				// Hashes that match none of the twenty fields are passed unchanged to the base
				// class together with the field name and handleProperties flag.
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the field selected by hash. throwErrors, isCheck and handleProperties matter
		/// only when the hash is unknown and the call is handed to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 965772109:
				{
					return this.affiliate;
				}
				
				
				case 5744356:
				{
					return this.src;
				}
				
				
				case 1836776198:
				{
					return this.param3;
				}
				
				
				case 1836776197:
				{
					return this.param2;
				}
				
				
				case 1836776196:
				{
					return this.param1;
				}
				
				
				case 1288831171:
				{
					return this.channel;
				}
				
				
				case 2124004308:
				{
					return this.linkType;
				}
				
				
				case 1202919418:
				{
					return this.link;
				}
				
				
				case 1641260198:
				{
					return this.advertiserId;
				}
				
				
				case 844703504:
				{
					return this.campaign;
				}
				
				
				case 1443663589:
				{
					return this.macAddress;
				}
				
				
				case 507615107:
				{
					return this.vendorId;
				}
				
				
				case 2096228120:
				{
					return this.version;
				}
				
				
				case 24868:
				{
					return this.os;
				}
				
				
				case 1903680662:
				{
					return this.device;
				}
				
				
				case 56968426:
				{
					return this.androidId;
				}
				
				
				case 1148067209:
				{
					return this.guid;
				}
				
				
				case 1235938352:
				{
					return this.odid;
				}
				
				
				case 1302475754:
				{
					return this.udid;
				}
				
				
				case 516952361:
				{
					return this.appsflyerId;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends this class's names before calling the base, so own fields come first in the
		/// array. The push order is the reverse of the declaration order below, so a field added
		/// there must also be pushed here and given cases in both switches.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("affiliate");
			baseArr.push("src");
			baseArr.push("param3");
			baseArr.push("param2");
			baseArr.push("param1");
			baseArr.push("channel");
			baseArr.push("linkType");
			baseArr.push("link");
			baseArr.push("advertiserId");
			baseArr.push("campaign");
			baseArr.push("macAddress");
			baseArr.push("vendorId");
			baseArr.push("version");
			baseArr.push("os");
			baseArr.push("device");
			baseArr.push("androidId");
			baseArr.push("guid");
			baseArr.push("odid");
			baseArr.push("udid");
			baseArr.push("appsflyerId");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// All twenty fields are public strings with no defaults, so any field that is never
		/// assigned stays null when the request is used.
		/// </summary>
		public string appsflyerId;
		
		public string udid;
		
		public string odid;
		
		public string guid;
		
		public string androidId;
		
		public string device;
		
		public string os;
		
		public string version;
		
		public string vendorId;
		
		public string macAddress;
		
		public string campaign;
		
		public string advertiserId;
		
		public string link;
		
		public string linkType;
		
		public string channel;
		
		/// <summary>
		/// param1 to param3 are free-form strings; nothing in this class limits or interprets their
		/// contents.
		/// </summary>
		public string param1;
		
		public string param2;
		
		public string param3;
		
		public string src;
		
		public string affiliate;
	}
}
