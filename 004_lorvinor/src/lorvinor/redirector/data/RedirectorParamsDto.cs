namespace lorvinor.redirector.data
{
	/// <summary>
	/// What the redirector service kept of the link that brought the player in: the link itself
	/// (requestUrl, read again as a deep link when the platform's own link had no action) and its
	/// parameters by name (coupon_token and the like).
	/// </summary>
	public class RedirectorParamsDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO
	{
		public RedirectorParamsDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RedirectorParamsDto() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.redirector.data.RedirectorParamsDto.__hx_ctor_pf_redirector_data_RedirectorParamsDto(this);
		}
		
		
		public static void __hx_ctor_pf_redirector_data_RedirectorParamsDto(global::lorvinor.redirector.data.RedirectorParamsDto __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		
		public string requestUrl;
		
		public global::haxe.ds.StringMap<object> parameters;
		
		public virtual bool containsParameter(string name)
		{
			return ( ( this.parameters != null ) && this.parameters.exists(name) );
		}
		
		
		/// <summary>
		/// The parameter's value as text; null when the link had no such parameter.
		/// </summary>
		public virtual string getParameter(string name)
		{
			if ( ! (this.containsParameter(name)) )
			{
				return null;
			}
			
			return global::haxe.lang.Runtime.toString(this.parameters.@get(name).toDynamic());
		}
		
		
		/// <summary>
		/// Besides the service block, the reply holds requestUrl and a parameters object whose
		/// fields are the link's parameters.
		/// </summary>
		public override void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "requestUrl"))
			{
				this.requestUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "requestUrl"));
			}
			
			if (global::Reflect.hasField(__data, "parameters"))
			{
				object data = __context.__getField(__data, "parameters");
				this.parameters = null;
				if (( data != null ))
				{
					this.parameters = new global::haxe.ds.StringMap<object>();
					global::Array<object> names = global::Reflect.fields(data);
					int i = 0;
					while (( i < names.length ))
					{
						string name = global::haxe.lang.Runtime.toString(names[i]);
						 ++ i;
						this.parameters.@set(name, global::Reflect.field(data, name));
					}
					
				}
				
			}
			
		}
		
		
	}
}
