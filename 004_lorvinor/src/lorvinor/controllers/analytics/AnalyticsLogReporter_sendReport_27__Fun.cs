namespace lorvinor.controllers.analytics{
	/// <summary>
	/// The logs of a report were uploaded: the report goes to analytics with their key.
	/// </summary>
	public class AnalyticsLogReporter_sendReport_27__Fun : global::haxe.lang.Function
	{
		public AnalyticsLogReporter_sendReport_27__Fun(global::lorvinor.controllers.analytics.AnalyticsLogReporter _gthis, string name) : base(1, 0)
		{
			this._gthis = _gthis;
			this.name = name;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			string logKey = global::haxe.lang.Runtime.toString(( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float1) ) : __fn_dyn1);
			this._gthis.onLogsSent(this.name, logKey);
			return null;
		}
		
		
		public global::lorvinor.controllers.analytics.AnalyticsLogReporter _gthis;
		
		public string name;
		
	}
}
