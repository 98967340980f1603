/*
 * Defines two data objects used by the authentication code, each with overrides that let the haxe
 * runtime read, write and list its fields by name hash. TelraniaTokenServiceResponseDTO is filled
 * from raw response data through the coma mapper's __mapFrom, which copies errorCode and
 * errorDescription only when the source object has them. AuthRequestDTO is a plain field holder
 * that AuthDataBuilder fills. Its static __meta__ attaches metadata carrying the string
 * "accessToken" under the same hash its field accessors use for facebookToken.
 */
using System;using Poker.Mobile.Infra.Android;using Evtero.Scene.V3;using Evtero.Utils;using Evtero;
namespace lorvinor.authentication.communicators.data
{
	/// <summary>
	/// Response holder filled by the mapper; fields missing from the source keep their defaults of
	/// 0 and null.
	/// </summary>
	public class TelraniaTokenServiceResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public TelraniaTokenServiceResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TelraniaTokenServiceResponseDTO()
		{
			global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO.__hx_ctor_pf_authentication_communicators_data_TelraniaTokenServiceResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_TelraniaTokenServiceResponseDTO(global::lorvinor.authentication.communicators.data.TelraniaTokenServiceResponseDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Stays 0 when the response carries no errorCode, so a value of 0 looks the same whether
		/// it was sent or missing.
		/// </summary>
		public int errorCode;
		
		public string errorDescription;
		
		/// <summary>
		/// Checks each field with Reflect.hasField before reading it, so a missing key leaves the
		/// current value in place. For example, source data holding only errorCode 5 sets errorCode
		/// to 5 and leaves errorDescription null. Present values are converted with the runtime's
		/// toInt and toString.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "errorCode"))
			{
				this.errorCode = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "errorCode"));
			}
			
			if (global::Reflect.hasField(__data, "errorDescription"))
			{
				this.errorDescription = global::haxe.lang.Runtime.toString(__context.__getField(__data, "errorDescription"));
			}
			
		}
		
		
		/// <summary>
		/// Has no body, so calling it leaves the object unchanged.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Numeric write path; the double is cast to int, so 5.9 is stored as 5.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1747791125 ))
			{
				this.errorCode = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Object write path: errorCode goes through Runtime.toInt, errorDescription through
		/// Runtime.toString, and other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 1747791125 ))
			{
				this.errorCode = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			else if (( hash == 1749113364 ))
			{
				this.errorDescription = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// The two mapper methods are returned as Closures bound to this instance, and the two data
		/// fields are returned as they are.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1749113364:
				{
					return this.errorDescription;
				}
				
				
				case 1747791125:
				{
					return this.errorCode;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Widens errorCode to double for numeric reads; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1747791125 ))
			{
				return ((double) (this.errorCode) );
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Both mapper methods return void, so their cases break out of the switch and the method
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the two data fields for reflection before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("errorDescription");
			baseArr.push("errorCode");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
namespace lorvinor.authentication.communicators.data
{
	/// <summary>
	/// Request payload filled by AuthDataBuilder.build. It has no behaviour of its own beyond the
	/// runtime field accessors and the static metadata.
	/// </summary>
	public class AuthRequestDTO : global::haxe.lang.HxObject
	{
		public static object __meta__;
		
		/// <summary>
		/// Builds the nested metadata once at type initialization. The inner object holds
		/// ["accessToken"] and is filed under facebookToken's hash, which is itself nested under
		/// the outer key.
		/// </summary>
		static AuthRequestDTO()
		{
			object __temp_meta1 = null;
			{
				object __temp_meta2 = new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"accessToken"})}, new int[]{}, new double[]{});
				__temp_meta1 = new global::haxe.lang.DynamicObject(new int[]{1816136147}, new object[]{__temp_meta2}, new int[]{}, new double[]{});
			}
			global::lorvinor.authentication.communicators.data.AuthRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_meta1}, new int[]{}, new double[]{});
		}
		
		
		public AuthRequestDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The parameterless constructor leaves every field at its language default until the
		/// builder assigns it.
		/// </summary>
		public AuthRequestDTO()
		{
			global::lorvinor.authentication.communicators.data.AuthRequestDTO.__hx_ctor_pf_authentication_communicators_data_AuthRequestDTO(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_communicators_data_AuthRequestDTO(global::lorvinor.authentication.communicators.data.AuthRequestDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Held as double, so the user id from the auth storage is carried as a double.
		/// </summary>
		public double userId;
		
		public int playerMode;
		
		public string deviceToken;
		
		public string facebookToken;
		
		public string deviceType;
		
		public string openUDID;
		
		public string deviceId;
		
		public string udid;
		
		public string guid;
		
		public string macAddress;
		
		public string advertisementId;
		
		public string vendorId;
		
		public string androidId;
		
		public string ouid;
		
		public string appModification;
		
		public string trackerId;
		
		public string trackerDeviceId;
		
		public string trackerCampaignId;
		
		public string clickid;
		
		/// <summary>
		/// AuthDataBuilder always sets this to its DEFAULT_MVER.
		/// </summary>
		public string mver;
		
		public string requestUrl;
		
		public string signedToken;
		
		public bool checkMergeRequired;
		
		public int apiVersion;
		
		public string campaign;
		
		public int clientTypeId;
		
		/// <summary>
		/// Numeric writes for the four numeric fields. userId returns the assigned value straight
		/// from the assignment, while the int fields cast the double, which truncates any fraction,
		/// for example 2.7 to 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1106197254 ))
			{
				return this.userId = ((double) (value) );
			}
			else if (( hash == 723693412 ))
			{
				this.playerMode = ((int) (value) );
				return value;
			}
			else if (( hash == 1707686302 ))
			{
				this.apiVersion = ((int) (value) );
				return value;
			}
			else if (( hash == 1507352032 ))
			{
				this.clientTypeId = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 723693412:
				{
					this.playerMode = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 57390723:
				{
					this.deviceToken = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1816136147:
				{
					this.facebookToken = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 915603056:
				{
					this.deviceType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1858448564:
				{
					this.openUDID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 614002193:
				{
					this.deviceId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1302475754:
				{
					this.udid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1148067209:
				{
					this.guid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1443663589:
				{
					this.macAddress = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1059593984:
				{
					this.advertisementId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 507615107:
				{
					this.vendorId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 56968426:
				{
					this.androidId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1236783745:
				{
					this.ouid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 18432413:
				{
					this.appModification = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1137343923:
				{
					this.trackerId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 911081961:
				{
					this.trackerDeviceId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 272696547:
				{
					this.trackerCampaignId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2049735203:
				{
					this.clickid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1214653462:
				{
					this.mver = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 17383264:
				{
					this.requestUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1078231933:
				{
					this.signedToken = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1395933775:
				{
					this.checkMergeRequired = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1707686302:
				{
					this.apiVersion = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 844703504:
				{
					this.campaign = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1507352032:
				{
					this.clientTypeId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns each data field boxed as object; with no methods of its own, no Closures are
		/// produced here.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 723693412:
				{
					return this.playerMode;
				}
				
				
				case 57390723:
				{
					return this.deviceToken;
				}
				
				
				case 1816136147:
				{
					return this.facebookToken;
				}
				
				
				case 915603056:
				{
					return this.deviceType;
				}
				
				
				case 1858448564:
				{
					return this.openUDID;
				}
				
				
				case 614002193:
				{
					return this.deviceId;
				}
				
				
				case 1302475754:
				{
					return this.udid;
				}
				
				
				case 1148067209:
				{
					return this.guid;
				}
				
				
				case 1443663589:
				{
					return this.macAddress;
				}
				
				
				case 1059593984:
				{
					return this.advertisementId;
				}
				
				
				case 507615107:
				{
					return this.vendorId;
				}
				
				
				case 56968426:
				{
					return this.androidId;
				}
				
				
				case 1236783745:
				{
					return this.ouid;
				}
				
				
				case 18432413:
				{
					return this.appModification;
				}
				
				
				case 1137343923:
				{
					return this.trackerId;
				}
				
				
				case 911081961:
				{
					return this.trackerDeviceId;
				}
				
				
				case 272696547:
				{
					return this.trackerCampaignId;
				}
				
				
				case 2049735203:
				{
					return this.clickid;
				}
				
				
				case 1214653462:
				{
					return this.mver;
				}
				
				
				case 17383264:
				{
					return this.requestUrl;
				}
				
				
				case 1078231933:
				{
					return this.signedToken;
				}
				
				
				case 1395933775:
				{
					return this.checkMergeRequired;
				}
				
				
				case 1707686302:
				{
					return this.apiVersion;
				}
				
				
				case 844703504:
				{
					return this.campaign;
				}
				
				
				case 1507352032:
				{
					return this.clientTypeId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reads for the same four fields handled by __hx_setField_f; the int fields are
		/// widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 723693412:
				{
					return ((double) (this.playerMode) );
				}
				
				
				case 1707686302:
				{
					return ((double) (this.apiVersion) );
				}
				
				
				case 1507352032:
				{
					return ((double) (this.clientTypeId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the field names in reverse declaration order, then lets the base class append its
		/// own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("clientTypeId");
			baseArr.push("campaign");
			baseArr.push("apiVersion");
			baseArr.push("checkMergeRequired");
			baseArr.push("signedToken");
			baseArr.push("requestUrl");
			baseArr.push("mver");
			baseArr.push("clickid");
			baseArr.push("trackerCampaignId");
			baseArr.push("trackerDeviceId");
			baseArr.push("trackerId");
			baseArr.push("appModification");
			baseArr.push("ouid");
			baseArr.push("androidId");
			baseArr.push("vendorId");
			baseArr.push("advertisementId");
			baseArr.push("macAddress");
			baseArr.push("guid");
			baseArr.push("udid");
			baseArr.push("deviceId");
			baseArr.push("openUDID");
			baseArr.push("deviceType");
			baseArr.push("facebookToken");
			baseArr.push("deviceToken");
			baseArr.push("playerMode");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
