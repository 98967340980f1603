/*
 * Holds the access token that the fields and limit query classes inherit, and exposes it through
 * the HxObject dynamic field methods. The string constructor calls a static initializer that
 * subclass initializers also call first, while the EmptyObject constructor sets nothing. Reads,
 * writes and field listing switch on a hash and fall back to the base for any other name.
 */
namespace lorvinor.servercommunication._PFRequestFactory
{
	public class FacebookQueryData : global::haxe.lang.HxObject
	{
		public    FacebookQueryData(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    FacebookQueryData(string accessToken)
		{
			global::lorvinor.servercommunication._PFRequestFactory.FacebookQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookQueryData(this, accessToken);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication__PFRequestFactory_FacebookQueryData(global::lorvinor.servercommunication._PFRequestFactory.FacebookQueryData __hx_this, string accessToken)
		{
			__hx_this.access_token = accessToken;
		}
		
		
		public  string access_token;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1165439710:
				{
					// The value is converted to a string for storage, but the setter returns the
					// value as it was passed in.
					this.access_token = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					// Any other hash goes to the base, which lets HxObject handle names this class
					// does not declare.
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1165439710:
				{
					return this.access_token;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("access_token");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
