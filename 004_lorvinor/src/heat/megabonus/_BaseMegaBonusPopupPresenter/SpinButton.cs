/*
 * Turns one ButtonNode's touch events into two signals, down and up. The constructor creates both
 * signals and then subscribes onTouchEvent to the button. The subscription lasts until
 * unsubscribeFromHandlers is called.
 */
namespace heat.megabonus._BaseMegaBonusPopupPresenter
{
	/// <summary>
	/// The wheel's spin button as a press and a release: down fires when the button is touched,
	/// up when the touch is lifted. A disabled button fires neither.
	/// </summary>
	public class SpinButton : global::haxe.lang.HxObject
	{
		public SpinButton(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SpinButton(global::Evtero.Scene.V3.Widgets.ButtonNode button)
		{
			global::heat.megabonus._BaseMegaBonusPopupPresenter.SpinButton.__hx_ctor_heat_megabonus__BaseMegaBonusPopupPresenter_SpinButton(this, button);
		}
		
		
		public static void __hx_ctor_heat_megabonus__BaseMegaBonusPopupPresenter_SpinButton(global::heat.megabonus._BaseMegaBonusPopupPresenter.SpinButton __hx_this, global::Evtero.Scene.V3.Widgets.ButtonNode button)
		{
			// The signals exist before the handler is attached, so onTouchEvent never emits on a
			// null signal.
			__hx_this.up = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.down = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._button = button;
			__hx_this._button.TouchEvent += new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.AbstractTouchEvent>(__hx_this.onTouchEvent);
		}
		
		
		public global::momo.signals.SignalBase0 up;
		
		public global::momo.signals.SignalBase0 down;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _button;
		
		public virtual void onTouchEvent(global::Evtero.Scene.V3.Widgets.WidgetNode node, global::Evtero.Events.AbstractTouchEvent touchEvent)
		{
			// Checked on every event, so disabling the button mid-press also suppresses the up
			// that would follow.
			if (this._button.Disabled)
			{
				return;
			}
			
			// Only TouchEvent and UpEvent emit. Any other touch event kind passes through with no
			// signal.
			if (( touchEvent is global::Evtero.Events.TouchEvent ))
			{
				this.down.emit();
			}
			else if (( touchEvent is global::Evtero.Events.UpEvent ))
			{
				this.up.emit();
			}
			
		}
		
		
		public virtual void unsubscribeFromHandlers()
		{
			// A new delegate over the same instance and method equals the one added in the
			// constructor, so this removes it.
			this._button.TouchEvent -= new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.AbstractTouchEvent>(this.onTouchEvent);
		}
		
		
	}
}
