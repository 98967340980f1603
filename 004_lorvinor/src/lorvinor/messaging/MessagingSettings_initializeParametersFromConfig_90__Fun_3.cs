namespace lorvinor.messaging
{
	/// <summary>
	/// Receives the value config holds under "messaging:use_rest" and stores it in _useRest.
	/// </summary>
	public class MessagingSettings_initializeParametersFromConfig_90__Fun_3 : global::haxe.lang.Function
	{
		public MessagingSettings_initializeParametersFromConfig_90__Fun_3(global::lorvinor.messaging.MessagingSettings _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A number may come in the float slot, with the dynamic slot left undefined.
			object value = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			this._gthis._useRest = global::haxe.lang.Runtime.toBool(value);
			return null;
		}
		
		
		public global::lorvinor.messaging.MessagingSettings _gthis;
		
	}
}
