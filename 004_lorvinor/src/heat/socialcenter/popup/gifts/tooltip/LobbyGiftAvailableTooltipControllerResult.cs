/*
 * Enum with two fixed instances. Each instance's index selects its tag from __hx_constructs:
 * CLOSED has index 0 and tag "CLOSED", OPEN_GIFTS has index 1 and tag "OPEN_GIFTS".
 */
namespace heat.socialcenter.popup.gifts.tooltip
{
	/// <summary>
	/// How the lobby's gifts-waiting tooltip ended: it closed, or the player chose to open the
	/// gifts.
	/// </summary>
	public class LobbyGiftAvailableTooltipControllerResult : global::haxe.lang.Enum
	{
		/// <summary>
		/// An index other than 0 or 1 makes getTag throw, because it indexes the two-entry array.
		/// </summary>
		public LobbyGiftAvailableTooltipControllerResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult.__hx_constructs[this.index];
		}

		/// <summary>
		/// The order must match the indices given to the instances below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"CLOSED", "OPEN_GIFTS"};

		public static readonly global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult CLOSED = new global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult(0);

		public static readonly global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult OPEN_GIFTS = new global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult(1);
	}
}
