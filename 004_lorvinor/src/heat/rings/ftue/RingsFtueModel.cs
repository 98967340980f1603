/*
 * Turns button visibility, clicks and finished animations into hint commands, sent on one signal
 * per button. setElementVisibility records visibility and sends Show or Stop. The two
 * animation-finished methods feed repeatIfNeeded, which sends ShowAfterDelay while the button is
 * visible and unclicked. elementClicked stores a user-specific flag and sends Stop. The stored
 * flag is the only persisted state; visibility lives in memory and starts false.
 */
namespace heat.rings.ftue
{
	/// <summary>
	/// The first-time hints of the rings popup's buttons. A hint plays while its button is visible
	/// and repeats after a pause until the player clicks the button once; that click is remembered
	/// for the player, and the hint never plays again.
	/// </summary>
	public class RingsFtueModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		static RingsFtueModel()
		{
			global::heat.rings.ftue.RingsFtueModel.REPEAT_DELAY = 3000.0;
			// Clicked flags are saved under this prefix plus the element's tag; see clickedKey.
			global::heat.rings.ftue.RingsFtueModel.CLICKED_KEY_PREFIX = "rings_ftue_clicked_";
		}
		
		
		public RingsFtueModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsFtueModel(global::lorvinor.storage.IStorage storage)
		{
			global::heat.rings.ftue.RingsFtueModel.__hx_ctor_heat_rings_ftue_RingsFtueModel(this, storage);
		}
		
		
		public static void __hx_ctor_heat_rings_ftue_RingsFtueModel(global::heat.rings.ftue.RingsFtueModel __hx_this, global::lorvinor.storage.IStorage storage)
		{
			__hx_this._storage = storage;
			// Both buttons start hidden, so an animation that finishes before any
			// setElementVisibility call schedules no repeat.
			__hx_this._moreInfoVisible = false;
			__hx_this._navigateVisible = false;
			__hx_this._moreInfoFtueStateChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this._navigateFtueStateChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		
		
		/// <summary>
		/// Pause, in ms, before a hint that has played plays again.
		/// </summary>
		public static double REPEAT_DELAY;
		
		public static string CLICKED_KEY_PREFIX;
		
		public global::lorvinor.storage.IStorage _storage;
		
		public bool _moreInfoVisible;
		
		public bool _navigateVisible;
		
		public global::momo.signals.SignalBase1<object> _moreInfoFtueStateChanged;
		
		public global::momo.signals.SignalBase1<object> _navigateFtueStateChanged;
		
		public virtual global::momo.signals.SignalBase1<object> get_moreInfoFtueStateChanged()
		{
			return this._moreInfoFtueStateChanged;
		}
		
		
		public virtual global::momo.signals.SignalBase1<object> get_navigateFtueStateChanged()
		{
			return this._navigateFtueStateChanged;
		}
		
		
		public virtual void setElementVisibility(global::heat.rings.ftue.RingsFtueElement element, bool visible)
		{
			// Any element other than MORE_INFO_BUTTON is treated as the navigate button, here and
			// in stateChanged.
			if (( element == global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON ))
			{
				this._moreInfoVisible = visible;
			}
			else
			{
				this._navigateVisible = visible;
			}
			
			// Shows the hint only when the button becomes visible and has not been clicked; hiding
			// the button, or an earlier click, sends Stop.
			this.stateChanged(element).emit(( ( visible && !(this.wasClicked(element)) ) ? global::heat.rings.ftue.RingsFtueAnimationState.Show : global::heat.rings.ftue.RingsFtueAnimationState.Stop ));
		}
		
		
		public virtual void elementClicked(global::heat.rings.ftue.RingsFtueElement element)
		{
			// The flag is written once; later clicks still send Stop below.
			if (!(this.wasClicked(element)))
			{
				this._storage.save(this.clickedKey(element), true, global::lorvinor.storage.StorageMode.UserSpecific);
			}
			
			this.stateChanged(element).emit(global::heat.rings.ftue.RingsFtueAnimationState.Stop);
		}
		
		
		public virtual void moreInfoFtueAnimationFinished()
		{
			this.repeatIfNeeded(global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON, this._moreInfoVisible);
		}
		
		
		public virtual void navigateNextRingButtonFtueAnimationFinished()
		{
			this.repeatIfNeeded(global::heat.rings.ftue.RingsFtueElement.NAVIGATE_NEXT_RING_BUTTON, this._navigateVisible);
		}
		
		
		public virtual void repeatIfNeeded(global::heat.rings.ftue.RingsFtueElement element, bool visible)
		{
			// When the button is hidden or already clicked, nothing is sent, which ends the show,
			// finish and repeat cycle.
			if (( visible && !(this.wasClicked(element)) ))
			{
				this.stateChanged(element).emit(global::heat.rings.ftue.RingsFtueAnimationState.ShowAfterDelay(global::heat.rings.ftue.RingsFtueModel.REPEAT_DELAY));
			}
			
		}
		
		
		public virtual bool wasClicked(global::heat.rings.ftue.RingsFtueElement element)
		{
			return this._storage.has(this.clickedKey(element), global::lorvinor.storage.StorageMode.UserSpecific);
		}
		
		
		public virtual string clickedKey(global::heat.rings.ftue.RingsFtueElement element)
		{
			// The prefix rings_ftue_clicked_ is joined with the element's tag, with nothing added
			// between them.
			return global::haxe.lang.Runtime.concat(global::heat.rings.ftue.RingsFtueModel.CLICKED_KEY_PREFIX, element.getTag());
		}
		
		
		public virtual global::momo.signals.SignalBase1<object> stateChanged(global::heat.rings.ftue.RingsFtueElement element)
		{
			return ( ( element == global::heat.rings.ftue.RingsFtueElement.MORE_INFO_BUTTON ) ? this._moreInfoFtueStateChanged : this._navigateFtueStateChanged );
		}
		
		
	}
}
