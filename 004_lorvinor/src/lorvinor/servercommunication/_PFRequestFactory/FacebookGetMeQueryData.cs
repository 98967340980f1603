/*
 * Fixes the requested field list to id, first_name, last_name and email on top of the
 * fields-carrying query class, so a caller supplies only the access token.
 */
namespace lorvinor.servercommunication._PFRequestFactory
{
	public class FacebookGetMeQueryData : global::lorvinor.servercommunication._PFRequestFactory.FacebookWithFieldsQueryData
	{
		public    FacebookGetMeQueryData(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public    FacebookGetMeQueryData(string accessToken) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.servercommunication._PFRequestFactory.FacebookGetMeQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookGetMeQueryData(this, accessToken);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication__PFRequestFactory_FacebookGetMeQueryData(global::lorvinor.servercommunication._PFRequestFactory.FacebookGetMeQueryData __hx_this, string accessToken)
		{
			// Runs the parent initializer with a constant list, so every instance built from a
			// token asks for the same four fields.
			global::lorvinor.servercommunication._PFRequestFactory.FacebookWithFieldsQueryData.__hx_ctor_pf_servercommunication__PFRequestFactory_FacebookWithFieldsQueryData(__hx_this, accessToken, "id,first_name,last_name,email");
		}
		
		
	}
}
