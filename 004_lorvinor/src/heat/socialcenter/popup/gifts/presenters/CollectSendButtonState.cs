/*
 * Enumerates the all-friends button modes as a parameterised enum. SEND and COLLECT_SEND are
 * shared static instances. COLLECT is built fresh on each call so it can carry its disabled flag
 * as a parameter.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// What the gifts tab's all-friends button does: send to all, collect from all (disabled when
	/// nothing can be collected), or collect and send.
	/// </summary>
	public class CollectSendButtonState : haxe.lang.ParamEnum
	{
		static CollectSendButtonState()
		{
			// getTag looks names up by index, so the order here must stay in step with the indexes
			// 0, 1 and 2 passed to the constructors.
			global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.__hx_constructs = new string[]{"SEND", "COLLECT", "COLLECT_SEND"};
			global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.SEND = new global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState(0, default(object[]));
			// COLLECT has no shared instance because each value carries its own disabled
			// parameter.
			global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.COLLECT_SEND = new global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState(2, default(object[]));
		}

		public CollectSendButtonState(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly string[] __hx_constructs;

		public static readonly global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState SEND;

		/// <summary>
		/// Returns a new instance with index 1 on every call, so two COLLECT values are separate
		/// objects even when their flags match.
		/// </summary>
		public static global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState COLLECT(bool disabled)
		{
			return new global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState(1, new object[]{disabled});
		}

		public static readonly global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState COLLECT_SEND;

		public override string getTag()
		{
			// For example, COLLECT(true) has index 1 and yields the tag "COLLECT".
			return global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState.__hx_constructs[this.index];
		}
	}
}
