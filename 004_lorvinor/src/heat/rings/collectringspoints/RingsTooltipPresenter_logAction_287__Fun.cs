namespace heat.rings.collectringspoints
{
	/// <summary>
	/// Writes the step's debug message when the sequence reaches it.
	/// </summary>
	public class RingsTooltipPresenter_logAction_287__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_logAction_287__Fun(object pos, string message) : base(0, 0)
		{
			this.pos = pos;
			this.message = message;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::heat.rings.collectringspoints.RingsTooltipPresenter._log.debug_2(default(global::haxe.lang.Null<int>), this.message, null, this.pos);
			return null;
		}
		
		
		public object pos;
		
		public string message;
		
	}
}
