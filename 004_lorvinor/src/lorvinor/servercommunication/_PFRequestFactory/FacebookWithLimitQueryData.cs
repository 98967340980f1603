/*
 * Adds a result limit to the token-only query data, taking it as an int but storing it as a
 * string. The string constructor passes EMPTY up so the base does nothing. The static initializer
 * then sets access_token through the parent initializer, followed by limit. Dynamic access handles
 * limit by hash and defers other names to the parent.
 */
namespace lorvinor.servercommunication._PFRequestFactory
{
	public class FacebookWithLimitQueryData : global::lorvinor.servercommunication._PFRequestFactory.FacebookQueryData
	{
		public    FacebookWithLimitQueryData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public    FacebookWithLimitQueryData(string accessToken, int limit) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.servercommunication._PFRequestFactory.FacebookWithLimitQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookWithLimitQueryData(this, accessToken, limit);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication__PFRequestFactory_FacebookWithLimitQueryData(global::lorvinor.servercommunication._PFRequestFactory.FacebookWithLimitQueryData __hx_this, string accessToken, int limit)
		{
			global::lorvinor.servercommunication._PFRequestFactory.FacebookQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookQueryData(__hx_this, accessToken);
			// Std.string turns the boxed int into text, so a limit of 25 is stored as "25"; zero
			// and negative values are stored the same way.
			__hx_this.limit = global::Std.@string(((object) (limit) ));
		}
		
		
		public  string limit;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1963007803:
				{
					// Values set dynamically are converted to strings too, with no check that they
					// are numeric.
					this.limit = global::haxe.lang.Runtime.toString(value);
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
				case 1963007803:
				{
					return this.limit;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("limit");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
