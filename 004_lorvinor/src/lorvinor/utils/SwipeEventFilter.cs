namespace lorvinor.utils
{
	/// <summary>
	/// Hands each swipe that passes the node it is on to onSwipe, whose answer tells whether the
	/// swipe was taken; other events go on their way.
	/// </summary>
	public class SwipeEventFilter : global::Evtero.Events.Filters.AbstractEventFilter
	{
		public SwipeEventFilter(global::haxe.lang.Function onSwipe)
		{
			this._onSwipe = onSwipe;
		}


		public global::haxe.lang.Function _onSwipe;

		public override bool FilterEvent(global::Evtero.Events.IEventListener listener, global::Evtero.Events.Event e)
		{
			global::Evtero.Events.SwipeEvent swipe = e as global::Evtero.Events.SwipeEvent;
			if (( swipe == null ))
			{
				return false;
			}

			return global::haxe.lang.Runtime.toBool(this._onSwipe.__hx_invoke1_o(0.0, swipe));
		}

	}
}
