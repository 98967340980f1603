/*
 * A URI provider that adds nothing to BaseUriProvider: every URL, including convertUrl's identity
 * mapping, comes from the inherited methods.
 */
using lorvinor.dynamicconfig;
using haxe.lang;
using System.Runtime.CompilerServices;


namespace lorvinor.servercommunication.uriprovider{
	public class CsUriProvider : global::lorvinor.servercommunication.uriprovider.BaseUriProvider{
		
		public CsUriProvider(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public CsUriProvider(global::lorvinor.dynamicconfig.IProjectConfig projectConfig) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::lorvinor.servercommunication.uriprovider.CsUriProvider.__hx_ctor_pf_servercommunication_uriprovider_CsUriProvider(this, projectConfig);
		}
		
		
		/// <summary>
		/// Only chains to the BaseUriProvider constructor function, which stores projectConfig; the
		/// EmptyObject base constructor called above leaves it unset until then.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_uriprovider_CsUriProvider(global::lorvinor.servercommunication.uriprovider.CsUriProvider __hx_this, global::lorvinor.dynamicconfig.IProjectConfig projectConfig){
			global::lorvinor.servercommunication.uriprovider.BaseUriProvider.__hx_ctor_pf_servercommunication_uriprovider_BaseUriProvider(__hx_this, projectConfig);
		}
		
		
	}
}
