namespace lorvinor.utils.timer
{
	/// <summary>
	/// Timers over haxe.Timer: the action runs on the game thread once TaskUtils is set up.
	/// </summary>
	public class TimerFactory : global::haxe.lang.HxObject, global::lorvinor.utils.timer.ITimerFactory, global::hxautofac.IInjectable
	{
		public TimerFactory(global::haxe.lang.EmptyObject empty)
		{
		}


		public TimerFactory()
		{
			global::lorvinor.utils.timer.TimerFactory.__hx_ctor_pf_utils_timer_TimerFactory(this);
		}


		public static void __hx_ctor_pf_utils_timer_TimerFactory(global::lorvinor.utils.timer.TimerFactory __hx_this)
		{
		}


		/// <summary>
		/// The action runs once, after the delay; a delay of 0 runs it on the next frame.
		/// </summary>
		public virtual global::lorvinor.utils.timer.ITimer delay(global::haxe.lang.Function action, int millisecons)
		{
			return new global::lorvinor.utils.timer.Timer(global::haxe.Timer.delay(action, millisecons));
		}


		/// <summary>
		/// The action runs after every interval until the timer is stopped.
		/// </summary>
		public virtual global::lorvinor.utils.timer.ITimer run(global::haxe.lang.Function action, int interval)
		{
			global::haxe.Timer timer = new global::haxe.Timer(interval, new global::haxe.lang.Null<bool>(false, true));
			timer.run = action;
			return new global::lorvinor.utils.timer.Timer(timer);
		}

	}


	/// <summary>
	/// A running haxe.Timer; a delay of 0 has none, and stopping it does nothing.
	/// </summary>
	public class Timer : global::haxe.lang.HxObject, global::lorvinor.utils.timer.ITimer
	{
		public Timer(global::haxe.lang.EmptyObject empty)
		{
		}


		public Timer(global::haxe.Timer timer)
		{
			global::lorvinor.utils.timer.Timer.__hx_ctor_lorvinor_utils_timer_Timer(this, timer);
		}


		public static void __hx_ctor_lorvinor_utils_timer_Timer(global::lorvinor.utils.timer.Timer __hx_this, global::haxe.Timer timer)
		{
			__hx_this._timer = timer;
		}


		public global::haxe.Timer _timer;

		public virtual void stop()
		{
			if (this._timer != null)
			{
				this._timer.stop();
			}
		}

	}
}
