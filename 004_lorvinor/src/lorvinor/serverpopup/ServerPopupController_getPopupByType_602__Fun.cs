/*
 * Predicate that matches a popup whose dynamically read "type" field equals the type captured when
 * it was built.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Keeps the popups of the type looked for.
	/// </summary>
	public class ServerPopupController_getPopupByType_602__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_getPopupByType_602__Fun(string type) : base(1, 0)
		{
			this.type = type;
		}

		public string type;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The comparison is exact and case-sensitive, so "Mission" does not match "mission".
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(__fn_dyn1, "type", 1292432058, true)) == this.type;
		}
	}
}
