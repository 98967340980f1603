/*
 * Callback used by getServiceUrl: it stores the configured value, as a string, in slot 0 of the
 * array shared with that method. The method then reads the value back after tryGetString returns.
 */
using haxe.lang;
using System.Runtime.CompilerServices;








namespace lorvinor.servercommunication.megabonusservice{
	public class MegabonusConfigWrapper_getServiceUrl_90__Fun : global::haxe.lang.Function{
		
		public MegabonusConfigWrapper_getServiceUrl_90__Fun(string[] str) : base(1, 0){
			this.str = str;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			#line 67 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			// An undefined dynamic argument means the value came in as a number, which is
			// converted to text instead.
			string value = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
			#line 67 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			this.str[0] = value;
			#line 67 "../../../src/pf/servercommunication/megabonusservice/MegabonusConfigWrapper.hx"
			return default(object);
		}
		
		
		public string[] str;
		
	}
}
