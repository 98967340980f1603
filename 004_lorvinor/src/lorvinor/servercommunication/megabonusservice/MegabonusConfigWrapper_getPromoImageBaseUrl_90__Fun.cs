/*
 * Callback that tryGetString in getPromoImageBaseUrl invokes with the found value. It writes that
 * value as a string into slot 0 of the array it shares with the caller.
 */
using haxe.lang;
using System.Runtime.CompilerServices;








namespace lorvinor.servercommunication.megabonusservice{
	public class MegabonusConfigWrapper_getPromoImageBaseUrl_90__Fun : global::haxe.lang.Function{
		
		public MegabonusConfigWrapper_getPromoImageBaseUrl_90__Fun(string[] str) : base(1, 0){
			this.str = str;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			#line 48 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			// If the dynamic argument is the runtime's undefined marker, the value arrived in the
			// float slot, so that number is turned into a string instead.
			string value = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			#line 48 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			this.str[0] = value;
			#line 48 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			return default(object);
		}
		
		
		public string[] str;
		
	}
}
