/*
 * Adds a fields string to the token-only query data. The string constructor passes EMPTY to the
 * base so that constructor does nothing; a static initializer then runs the parent initializer for
 * access_token before it sets fields. Dynamic get and set handle fields by hash and leave
 * access_token and anything else to the parent.
 */
namespace lorvinor.servercommunication._PFRequestFactory
{
	public class FacebookWithFieldsQueryData : global::lorvinor.servercommunication._PFRequestFactory.FacebookQueryData
	{
		public    FacebookWithFieldsQueryData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public    FacebookWithFieldsQueryData(string accessToken, string fields) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.servercommunication._PFRequestFactory.FacebookWithFieldsQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookWithFieldsQueryData(this, accessToken, fields);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication__PFRequestFactory_FacebookWithFieldsQueryData(global::lorvinor.servercommunication._PFRequestFactory.FacebookWithFieldsQueryData __hx_this, string accessToken, string fields)
		{
			global::lorvinor.servercommunication._PFRequestFactory.FacebookQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookQueryData(__hx_this, accessToken);
			__hx_this.fields = fields;
		}
		
		
		/// <summary>
		/// Comma-separated field names, such as the id,first_name,last_name,email list that
		/// FacebookGetMeQueryData passes; stored as given, with no checks.
		/// </summary>
		public  string fields;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 9342585:
				{
					this.fields = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 9342585:
				{
					return this.fields;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Pushes fields, then the parent adds access_token, so this level lists fields first.
			baseArr.push("fields");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
