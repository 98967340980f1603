/*
 * A two-value enum of the unfriend answer: Closed at index 0 and Unfriend at index 1, each a
 * single shared instance.
 */
namespace heat.socialcenter.popup.unfriendconfirmation
{
	/// <summary>
	/// The answer to "remove this friend?": closed without removing, or unfriend.
	/// </summary>
	public class UnfriendConfirmationResult : global::haxe.lang.Enum
	{
		public UnfriendConfirmationResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			// The index picks the tag, so Unfriend at index 1 gives "Unfriend"; the array order
			// must match the indexes passed below.
			return global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"Closed", "Unfriend"};

		public static readonly global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult Closed = new global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult(0);

		public static readonly global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult Unfriend = new global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult(1);
	}
}
