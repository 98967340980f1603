/*
 * Sort comparator over two popups' dynamic "timestamp" fields.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Orders in-game promotion popups by creation time, oldest first.
	/// </summary>
	public class ServerPopupController_handleInGamePromotions_399__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleInGamePromotions_399__Fun() : base(2, 0)
		{
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// A smaller timestamp sorts first; for example, 100 comes before 250.
			return global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(__fn_dyn1, "timestamp", 634311894, true), global::haxe.lang.Runtime.getField_f(__fn_dyn2, "timestamp", 634311894, true));
		}
	}
}
