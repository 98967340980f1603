namespace lorvinor.servercommunication.@base.data
{
	/// <summary>
	/// Base of the requests to the Telrania services: the player's user and session ids, stamped in
	/// by the request message's setSession before the request is sent.
	/// </summary>
	public class TelraniaSessionRequestDTO : global::haxe.lang.HxObject, global::lorvinor.servercommunication.@base.data.ITelraniaSessionRequestDTO
	{
		public TelraniaSessionRequestDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public TelraniaSessionRequestDTO()
		{
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(this);
		}


		public static void __hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO __hx_this)
		{
		}


		public string userId;

		public string sessionId;

		public virtual void setUserId(string userId)
		{
			this.userId = userId;
		}


		public virtual void setSessionId(string sessionId)
		{
			this.sessionId = sessionId;
		}


		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("sessionId");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}

	}
}
