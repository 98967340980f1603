/*
 * Holds the three device ids sent to the redirector service. Its field list names them for
 * reflection, so they go out under these exact field names.
 */
namespace lorvinor.redirector.data
{
	/// <summary>
	/// Asks the redirector service for the link that brought this device in, by the device's
	/// identifiers (the same ones the installation parameters carry).
	/// </summary>
	public class RedirectorParamsRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public RedirectorParamsRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Parameter order is tracker id, advertiser id, udid; swapping two strings is not caught
		/// by the compiler, since all three are strings.
		/// </summary>
		public RedirectorParamsRequestDto(string appsflyerId, string advertiserId, string udid) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.redirector.data.RedirectorParamsRequestDto.__hx_ctor_pf_redirector_data_RedirectorParamsRequestDto(this, appsflyerId, advertiserId, udid);
		}
		
		
		public static void __hx_ctor_pf_redirector_data_RedirectorParamsRequestDto(global::lorvinor.redirector.data.RedirectorParamsRequestDto __hx_this, string appsflyerId, string advertiserId, string udid)
		{
			// Base setup runs first so the three fields below are not overwritten by it.
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			__hx_this.appsflyerId = appsflyerId;
			__hx_this.advertiserId = advertiserId;
			__hx_this.udid = udid;
		}
		
		
		public string appsflyerId;
		
		public string advertiserId;
		
		public string udid;
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// Adds this class's field names before the base's; a field left out of this list is
			// left out of anything that walks the fields by name.
			baseArr.push("udid");
			baseArr.push("advertiserId");
			baseArr.push("appsflyerId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
