namespace lorvinor.sessiontracking
{
	/// <summary>
	/// Tracks where a session came from: the link that opened the game (the platform's deep link,
	/// else the link the redirector kept, else the install's deep link af_dp), the kind of that link,
	/// and the campaign values the link carried. A value is read under its own name from the
	/// redirector's parameters first, then from the install data; campaign and channel are also
	/// read under the install data's names campaign and media_source. initialize sets the values,
	/// the fill methods copy them into requests and event parameters, and dispose clears them.
	/// </summary>
	public class SessionTrackingService : global::haxe.lang.HxObject, global::lorvinor.sessiontracking.ISessionTrackingService
	{
		public SessionTrackingService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SessionTrackingService()
		{
			global::lorvinor.sessiontracking.SessionTrackingService.__hx_ctor_pf_sessiontracking_SessionTrackingService(this);
		}
		
		
		public static void __hx_ctor_pf_sessiontracking_SessionTrackingService(global::lorvinor.sessiontracking.SessionTrackingService __hx_this)
		{
			__hx_this._values = new global::haxe.ds.StringMap<object>();
		}
		
		
		public static global::Array<object> TRACKED_PARAMETERS = new global::Array<object>(new object[]{"campaign", "channel", "param1", "param2", "param3", "src", "affiliate"});
		
		public global::haxe.ds.StringMap<object> _values;
		
		public global::Array<object> _invitersIds;
		
		public virtual void initialize(string deeplink, global::haxe.ds.StringMap<object> installData, global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams)
		{
			this._values = new global::haxe.ds.StringMap<object>();
			if ( ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(deeplink)) )
			{
				this.setValue("link", deeplink);
				this.setValue("linkType", "deeplink");
			}
			else if (( ( redirectorParams != null ) &&  ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(redirectorParams.requestUrl))  ))
			{
				this.setValue("link", redirectorParams.requestUrl);
				this.setValue("linkType", "redirector");
			}
			else if (( ( installData != null ) && installData.exists("af_dp") ))
			{
				this.setValue("link", global::haxe.lang.Runtime.toString(installData.@get("af_dp").toDynamic()));
				this.setValue("linkType", "install");
			}
			
			int i = 0;
			while (( i < global::lorvinor.sessiontracking.SessionTrackingService.TRACKED_PARAMETERS.length ))
			{
				string name = global::haxe.lang.Runtime.toString(global::lorvinor.sessiontracking.SessionTrackingService.TRACKED_PARAMETERS[i]);
				 ++ i;
				if (( ( redirectorParams != null ) && redirectorParams.containsParameter(name) ))
				{
					this.setValue(name, redirectorParams.getParameter(name));
				}
				else if (( ( installData != null ) && installData.exists(name) ))
				{
					this.setValue(name, global::haxe.lang.Runtime.toString(installData.@get(name).toDynamic()));
				}
				
			}
			
			if (( ( ! (this._values.exists("channel")) && ( installData != null ) ) && installData.exists("media_source") ))
			{
				this.setValue("channel", global::haxe.lang.Runtime.toString(installData.@get("media_source").toDynamic()));
			}
			
		}
		
		
		public virtual void setValue(string name, string @value)
		{
			if ( ! (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(@value)) )
			{
				this._values.@set(name, @value);
			}
			
		}
		
		
		/// <summary>
		/// The value kept under the name, or null.
		/// </summary>
		public virtual string getValue(string name)
		{
			if (( ( this._values == null ) ||  ! (this._values.exists(name))  ))
			{
				return null;
			}
			
			return global::haxe.lang.Runtime.toString(this._values.@get(name).toDynamic());
		}
		
		
		public virtual void fillSessionTrackingParameters(global::lorvinor.authentication.communicators.data.InstallationParametersRequestDTO installationParameters)
		{
			installationParameters.link = this.getValue("link");
			installationParameters.linkType = this.getValue("linkType");
			installationParameters.campaign = this.getValue("campaign");
			installationParameters.channel = this.getValue("channel");
			installationParameters.param1 = this.getValue("param1");
			installationParameters.param2 = this.getValue("param2");
			installationParameters.param3 = this.getValue("param3");
			installationParameters.src = this.getValue("src");
			installationParameters.affiliate = this.getValue("affiliate");
		}
		
		
		/// <summary>
		/// The ids of the players whose social-network invitations brought this one in; they go
		/// out with the event-stream parameters as "inviters", comma separated.
		/// </summary>
		public virtual void fillWithSocialNetworkInviters(global::Array<object> invitersIds)
		{
			this._invitersIds = invitersIds;
		}
		
		
		public virtual void fillCSharpSessionTrackingParameters(global::lorvinor.authentication.communicators.data.AuthRequestDTO authRequest)
		{
			authRequest.campaign = this.getValue("campaign");
		}
		
		
		public virtual void fillEventStreamSessionTrackingParameters(global::haxe.ds.StringMap<object> parameters)
		{
			if (( this._values != null ))
			{
				object keys = this._values.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
				{
					string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
					parameters.@set(name, this._values.@get(name).toDynamic());
				}
				
			}
			
			if (( ( this._invitersIds != null ) && ( this._invitersIds.length > 0 ) ))
			{
				parameters.@set("inviters", this._invitersIds.join(","));
			}
			
		}
		
		
		public virtual void dispose()
		{
			this._values = new global::haxe.ds.StringMap<object>();
			this._invitersIds = null;
		}
		
		
	}
}
