/*
 * Turns three named events raised on a list row's container node into three signals that the row
 * presenters hand out to the list. init registers one ParamEventFilter listener per event name,
 * each calling the matching signal's emit, and then attaches the filter to the row. dispose takes
 * the filter off the row and clears its listeners. init must run once, after the item constructor
 * and before the row's animations play, or the signals never fire.
 */
namespace heat.socialcenter.popup.friends.presenters.list
{
	/// <summary>
	/// Listens to a friends list row's animation events and reports, through its signals, when the
	/// row has finished showing, hiding and moving up.
	/// </summary>
	public class FriendAnimationController : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves every field unset; only the item constructor prepares the row, the signals and
		/// the filter.
		/// </summary>
		public FriendAnimationController(global::haxe.lang.EmptyObject empty)
		{
		}

		public FriendAnimationController(global::Evtero.Scene.V3.ControlNode item)
		{
			global::heat.socialcenter.popup.friends.presenters.list.FriendAnimationController.__hx_ctor_heat_socialcenter_popup_friends_presenters_list_FriendAnimationController(this, item);
		}


		public static void __hx_ctor_heat_socialcenter_popup_friends_presenters_list_FriendAnimationController(global::heat.socialcenter.popup.friends.presenters.list.FriendAnimationController __hx_this, global::Evtero.Scene.V3.ControlNode item)
		{
			__hx_this._item = item;
			__hx_this._stringShowed = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._hided = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._moveFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
			// The filter is created here but is attached to the row only in init.
			__hx_this._paramEventFilter = new global::momo.system.ParamEventFilter();
		}

		public global::Evtero.Scene.V3.ControlNode _item;

		public global::momo.system.ParamEventFilter _paramEventFilter;

		public global::momo.signals.SignalBase0 _stringShowed;

		public global::momo.signals.SignalBase0 _hided;

		public global::momo.signals.SignalBase0 _moveFinished;

		public virtual void init()
		{
			// Each listener is a closure over the signal's emit. An event named stringShowed
			// therefore reaches the subscribers of _stringShowed with no handler in between.
			this._paramEventFilter.addEventListener("stringShowed", new global::haxe.lang.Closure(this._stringShowed, "emit", 1125490259));
			this._paramEventFilter.addEventListener("hided", new global::haxe.lang.Closure(this._hided, "emit", 1125490259));
			this._paramEventFilter.addEventListener("moveFinished", new global::haxe.lang.Closure(this._moveFinished, "emit", 1125490259));
			((global::Evtero.Scene.V3.ContainerNode) (this._item) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) ));
		}

		public virtual global::momo.signals.SignalBase0 getStringShowedSignal()
		{
			return this._stringShowed;
		}

		public virtual global::momo.signals.SignalBase0 getHidedSignal()
		{
			return this._hided;
		}

		public virtual global::momo.signals.SignalBase0 getMoveFinishedSignal()
		{
			return this._moveFinished;
		}

		/// <summary>
		/// The signals keep their subscribers; only the link from the row's events to them is cut.
		/// </summary>
		public virtual void dispose()
		{
			((global::Evtero.Scene.V3.ContainerNode) (this._item) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) ));
			this._paramEventFilter.removeAllEventListeners();
		}
	}
}
