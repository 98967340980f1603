/*
 * Keeps three linked amounts: the real balance, a delta held back from view, and the displayed
 * balance, which the recalculating methods set to real minus delta. Methods that change what is
 * shown emit changed. The Silent setters update real balance and delta without touching the
 * display or emitting, so a later decreaseDelta or updateBalance can reveal the difference in
 * steps. The assert helpers only log, so a broken rule does not stop the change.
 */
using System;

namespace britevex.shared.common.model
{
	public class Balance : hxautofac.IInjectable, IBalance
	{
		public static xlog.Logger _log = xlog.LogManager.get_instance().getLogger("Balance", null);

		/// <summary>
		/// Emitted with the previous and then the new displayed balance by setRealBalance,
		/// increaseBalance, decreaseBalance, decreaseDelta and updateBalance; the Silent methods
		/// never emit it.
		/// </summary>
		public momo.signals.SignalBase2<double, double> changed = momo.signals._Signal2.Signal2_Impl_._new<double, double>();

		public momo.signals.SignalBase0 updated = momo.signals._Signal0.Signal0_Impl_._new();
		public double _displayBalance = 0.0; //display balance, for the amount of delta
		public double _realBalance = 0.0; //backend side balance
		public double _delta = 0.0; //front-side delta
		/// <summary>
		/// The slot win figures are only stored and read back; no other method uses them in the
		/// balance arithmetic.
		/// </summary>
		public double _inWinBalance = 0.0;
		public double _outWinBalance = 0.0;
		public double _totalBetAmout = 0.0;

		public Balance()
		{ }

		/// <summary>
		/// Builds the call-site record attached to each log entry: method name, class name and
		/// source file, plus the given line number.
		/// </summary>
		static haxe.lang.DynamicObject posInfos(string methodName, double lineNumber)
		{
			return new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{methodName, "sm.shared.common.model.Balance", "Balance.hx"}, new int[]{1981972957}, new double[]{lineNumber});
		}

		public virtual void setSlotWinBalance(double inWinBalance, double outWinBalance, double totalBetAmout)
		{
			_inWinBalance = inWinBalance;
			_outWinBalance = outWinBalance;
			_totalBetAmout = totalBetAmout;
		}

		public virtual void setRealBalance(double realBalance)
		{
			// Exact comparison: an unchanged value returns before logging or emitting, so
			// listeners see no event.
			if (realBalance == _realBalance)
				return;

			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.format("SetRealBalance (double realBalance = {0}). {1}", new global::Array<object>(new object[]{realBalance, printState()})), null, posInfos("setRealBalance", 48.0));

			var prevDisplayBalance = _displayBalance;

			_realBalance = realBalance;
			// The display is rebuilt from the held-back delta; for example, real 100 with delta 20
			// gives display 80 and emits (old display, 80).
			_displayBalance = _realBalance - _delta;

			changed.emit(prevDisplayBalance, _displayBalance);
		}

		public virtual void decreaseBalance(double delta)
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.format("DecreaseBalance(double delta = {0}). {1}", new global::Array<object>(new object[]{delta, printState()})), null, posInfos("decreaseBalance", 57.0));
			assertDeltaMoreThanZero(delta);

			var prevDisplayBalance = _displayBalance;
			// Real and display move by the same amount and delta is untouched, so any gap between
			// the display and real minus delta is kept.
			_realBalance -= delta;
			_displayBalance -= delta;

			changed.emit(prevDisplayBalance, _displayBalance);
		}

		public virtual void increaseBalance(double delta)
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.format("IncreaseBalance(double delta = {0}). {1}", new global::Array<object>(new object[]{delta, printState()})), null, posInfos("increaseBalance", 67.0));
			assertDeltaMoreThanZero(delta);

			var prevDisplayBalance = _displayBalance;

			_realBalance += delta;
			_displayBalance += delta;

			changed.emit(prevDisplayBalance, _displayBalance);
		}

		public virtual void setRealBalanceSilent(double realBalance, haxe.lang.Null<double> delta)
		{
			// A missing delta counts as zero, so the call then only replaces the real balance.
			double deltaValue = !delta.hasValue ? 0.0 : delta.value;

			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.format("SetRealBalanceSilent(double realBalance = {0}, double delta = {1}). {2}", new global::Array<object>(new object[]{realBalance, deltaValue, printState()})), null, posInfos("setRealBalanceSilent", 77.0));
			assertDeltaMoreThanZero(deltaValue);
			// This check only warns: an existing delta is kept and the new one is added on top of
			// it.
			assertCurrentDeltaIsZero("Setting new delta without first decreasing existing one!");

			// The display stays stale and nothing is emitted. With display 100,
			// setRealBalanceSilent(150, 50) leaves display 100, real 150 and delta 50 until
			// decreaseDelta or updateBalance runs.
			_realBalance = realBalance;
			_delta += deltaValue;
		}

		public virtual void decreaseRealBalanceAndDeltaSilent(double delta)
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.format("DecreaseRealBalanceAndDeltaSilent(double delta = {0}). {1}", new global::Array<object>(new object[]{delta, printState()})), null, posInfos("decreaseRealBalanceAndDeltaSilent", 92.0));
			assertDeltaMoreThanZero(delta);
			assertDecreasedDeltaNotNegative(delta);

			// Both drop by the same amount, so real minus delta, and the display, are unchanged.
			_realBalance -= delta;
			_delta -= delta;
		}

		public virtual void decreaseDelta(double delta)
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.format("DecreaseDelta(double delta = {0}). {1}", new global::Array<object>(new object[]{delta, printState()})), null, posInfos("decreaseDelta", 101.0));
			assertDeltaMoreThanZero(delta);
			assertDecreasedDeltaNotNegative(delta);

			// The previous value is recomputed rather than read from _displayBalance. Continuing
			// the example, decreaseDelta(20) emits (100, 120) and leaves delta 30.
			var prevDisplayBalance = _realBalance - _delta;

			_delta -= delta;
			_displayBalance = _realBalance - _delta;
			changed.emit(prevDisplayBalance, _displayBalance);
		}

		public virtual void updateBalance()
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.formatSingle("UpdateBalance(). {0}", printState()), null, posInfos("updateBalance", 112.0));
			// Runs on after the warning, and a non-zero delta still stays subtracted from the
			// display.
			assertCurrentDeltaIsZero("UpdateBalance: _delta > 0.0");

			var prevDisplayBalance = _displayBalance;
			_displayBalance = _realBalance - _delta;
			changed.emit(prevDisplayBalance, _displayBalance);
		}

		public virtual void resetDeltaSilent()
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.formatSingle("ResetDeltaSilent(). {0}", printState()), null, posInfos("resetDeltaSilent", 121.0));
			// The display jumps to the real balance with no signal emitted.
			_delta = 0.0;
			_displayBalance = _realBalance - _delta;
		}

		public virtual void setBalanceInMachinesCheat(double balance)
		{
			_log.debug_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.formatSingle("SetBalanceInMachinesCheat(double balance = {0})", (object)balance), null, posInfos("setBalanceInMachinesCheat", 129.0));
			// Goes through setRealBalance, so the equal-value early return and the changed signal
			// apply.
			setRealBalance(balance);
		}

		public virtual void assertDeltaMoreThanZero(double delta)
		{
			// Zero passes; only a negative delta logs an error, and the caller goes on with it.
			if (delta < 0.0)
				_log.error_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.formatSingle("delta = {0} <= 0.0", (object)delta), null, posInfos("assertDeltaMoreThanZero", 137.0));
		}

		public virtual void assertDecreasedDeltaNotNegative(double delta)
		{
			// Logs when subtracting would leave _delta below zero; for example, _delta 10 and
			// delta 15 logs -5. The caller still subtracts.
			if (_delta - delta < 0.0)
				_log.error_2(default(haxe.lang.Null<int>), momo.utils.FormatUtil.formatSingle("_delta - delta = {0} < 0.0", (object)(_delta - delta)), null, posInfos("assertDecreasedDeltaNotNegative", 147.0));
		}

		public virtual void assertCurrentDeltaIsZero(string assertFailMessage)
		{
			if (_delta != 0.0)
				_log.warn_2(default(haxe.lang.Null<int>), assertFailMessage, null, posInfos("assertCurrentDeltaIsZero", 158.0));
		}

		public virtual string printState()
		{
			// Appended to each log line, so entries show delta, real and display before the
			// change.
			return momo.utils.FormatUtil.format("Delta = {0}, RealBalance = {1}, DisplayBalance = {2}", new global::Array<object>(new object[]{_delta, _realBalance, _displayBalance}));
		}

		public void debugThrow(string message)
		{
		}

		public void onUpdated()
		{
		}

		public virtual double get_inWinBalance()
		{
			return _inWinBalance;
		}

		public virtual double get_outWinBalance()
		{
			return _outWinBalance;
		}

		public virtual double get_totalBetAmout()
		{
			return _totalBetAmout;
		}

		public virtual double get_displayBalance()
		{
			return _displayBalance;
		}

		public virtual double get_realBalance()
		{
			return _realBalance;
		}

		public virtual double get_delta()
		{
			return _delta;
		}
	}
}
