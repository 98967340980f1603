/*
 * Holds the seven ways the top panel's menu can close as shared haxe.lang.Enum instances indexed 0
 * to 6, and getTag turns an index back into its name through __hx_constructs, so the constants and
 * that array must stay in the same order.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// Why the top panel's menu was closed: just closed, or one of its entries chosen.
	/// </summary>
	public class MenuCloseReason : global::haxe.lang.Enum
	{
		/// <summary>
		/// The index is passed to the base enum unchecked; getTag throws IndexOutOfRangeException
		/// for any value outside 0 to 6.
		/// </summary>
		public MenuCloseReason(int index) : base(index)
		{
		}
		
		
		/// <summary>
		/// Index 0; the values below take 1 to 6 in the order their names appear in
		/// __hx_constructs.
		/// </summary>
		public static readonly global::lorvinor.presenters.MenuCloseReason Close = new global::lorvinor.presenters.MenuCloseReason(((int) (0) ));
		
		public static readonly global::lorvinor.presenters.MenuCloseReason ConnectSelected = new global::lorvinor.presenters.MenuCloseReason(((int) (1) ));
		
		public static readonly global::lorvinor.presenters.MenuCloseReason GetChipsSelected = new global::lorvinor.presenters.MenuCloseReason(((int) (2) ));
		
		public static readonly global::lorvinor.presenters.MenuCloseReason InviteSelected = new global::lorvinor.presenters.MenuCloseReason(((int) (3) ));
		
		public static readonly global::lorvinor.presenters.MenuCloseReason RateUsSelected = new global::lorvinor.presenters.MenuCloseReason(((int) (4) ));
		
		public static readonly global::lorvinor.presenters.MenuCloseReason SettingsSelected = new global::lorvinor.presenters.MenuCloseReason(((int) (5) ));
		
		public static readonly global::lorvinor.presenters.MenuCloseReason SupportSelected = new global::lorvinor.presenters.MenuCloseReason(((int) (6) ));
		
		
		public override string getTag()
		{
			// Example: SettingsSelected has index 5, and __hx_constructs[5] is "SettingsSelected".
			return global::lorvinor.presenters.MenuCloseReason.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Close", "ConnectSelected", "GetChipsSelected", "InviteSelected", "RateUsSelected", "SettingsSelected", "SupportSelected"};
	}
}
