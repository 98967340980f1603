/*
 * Closures for a mega bonus popup with a daily streak, each wrapping a few captured values as a
 * haxe.lang.Function that other code can invoke later. Seven closures each restart a single sound
 * node when called. Three more drive a sector's win-amount text during a count-up: one writes the
 * starting amount and restarts the digit-spin sound, one writes each intermediate value it is
 * handed, and one writes the final amount and stops that same sound. All three format numbers
 * through the presenter's _amountFormatter and read the sound from its _megabonusSounds.
 */
using System;

namespace heat.megabonus.dailystreak{
	/// <summary>
	/// Takes no arguments when invoked and restarts the one captured sound node through
	/// stopAndPlay, returning null because the callback gives back no value. The six classes that
	/// follow have the same shape, each holding its own node.
	/// </summary>
	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_237__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_237__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e) : base(0, 0) {
			this._e = _e;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e);
			return null;
		}
		
		
		/// <summary>
		/// The field is public and read again on every invocation, so reassigning it after
		/// construction changes which node the next call restarts.
		/// </summary>
		public global::Evtero.Scene.V3.SoundPlayerNode _e;
		
	}


	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_238__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_238__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e1) : base(0, 0) {
			this._e1 = _e1;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e1);
			return null;
		}
		
		
		public global::Evtero.Scene.V3.SoundPlayerNode _e1;
		
	}


	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_239__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_239__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e2) : base(0, 0) {
			this._e2 = _e2;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e2);
			return null;
		}
		
		
		public global::Evtero.Scene.V3.SoundPlayerNode _e2;
		
	}


	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_240__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_240__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e3) : base(0, 0) {
			this._e3 = _e3;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e3);
			return null;
		}
		
		
		public global::Evtero.Scene.V3.SoundPlayerNode _e3;
		
	}


	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_241__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_241__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e4) : base(0, 0) {
			this._e4 = _e4;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e4);
			return null;
		}
		
		
		public global::Evtero.Scene.V3.SoundPlayerNode _e4;
		
	}


	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_242__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_242__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e5) : base(0, 0) {
			this._e5 = _e5;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e5);
			return null;
		}
		
		
		public global::Evtero.Scene.V3.SoundPlayerNode _e5;
		
	}


	/// <summary>
	/// Last of the seven sound closures; only its field name and the node it is given differ from
	/// the first.
	/// </summary>
	public class BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_243__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_addEventsToMegaBonusFilter_243__Fun(global::Evtero.Scene.V3.SoundPlayerNode _e6) : base(0, 0) {
			this._e6 = _e6;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._e6);
			return null;
		}
		
		
		public global::Evtero.Scene.V3.SoundPlayerNode _e6;
		
	}


}


namespace heat.megabonus.dailystreak{
	/// <summary>
	/// The only closure here that takes an argument. It turns the value it is passed into the
	/// sector's text, so each call with a new number redraws the shown win.
	/// </summary>
	public class BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_273__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_273__Fun(global::Evtero.Scene.V3.BitmapTextNode sectorTxtWin, global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis) : base(1, 0) {
			this.sectorTxtWin = sectorTxtWin;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic argument is undefined the float argument is used, otherwise the
			// dynamic one is converted to double; the result is rounded to an int before
			// formatting, so a step value of 12.6 is shown as 13.
			int b = global::Math.round(((double) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : (((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1)))))));
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.sectorTxtWin)) )).FormattedTextLine.Text = ((string) (this._gthis._amountFormatter.format(b, default(global::lorvinor.formatting.amount.AmountFormatOptions))) );
			return null;
		}
		
		
		public global::Evtero.Scene.V3.BitmapTextNode sectorTxtWin;
		/// <summary>
		/// Reference to the presenter, kept so the formatter and sounds are read from it at call
		/// time rather than copied.
		/// </summary>
		public global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis;
		
	}


	/// <summary>
	/// Sets the text to the start amount before the sound begins, so the number on screen and the
	/// spin sound start together.
	/// </summary>
	public class BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_276__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_276__Fun(double startAmount, global::Evtero.Scene.V3.BitmapTextNode sectorTxtWin, global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis) : base(0, 0) {
			// startAmount is a double and is copied here, so later changes to the caller's
			// variable do not reach this closure.
			this.startAmount = startAmount;
			this.sectorTxtWin = sectorTxtWin;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.sectorTxtWin)) )).FormattedTextLine.Text = ((string) (this._gthis._amountFormatter.format(this.startAmount, default(global::lorvinor.formatting.amount.AmountFormatOptions))) );
			// stopAndPlay is used so the digit-spin sound restarts from the start even if it was
			// still playing.
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._gthis._megabonusSounds.sndDigitSpinSound);
			return null;
		}
		
		
		public double startAmount;
		public global::Evtero.Scene.V3.BitmapTextNode sectorTxtWin;
		public global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis;
		
	}


	/// <summary>
	/// Counterpart to the start closure: it writes the end value and silences the sound that the
	/// start closure restarts.
	/// </summary>
	public class BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_279__Fun : global::haxe.lang.Function {
		public BaseMegaBonusWithDailyStreakPopupPresenter_onStartCountingDailyStreak_279__Fun(global::Evtero.Scene.V3.BitmapTextNode sectorTxtWin, double finalAmount, global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis) : base(0, 0) {
			this.sectorTxtWin = sectorTxtWin;
			this.finalAmount = finalAmount;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.sectorTxtWin)) )).FormattedTextLine.Text = ((string) (this._gthis._amountFormatter.format(this.finalAmount, default(global::lorvinor.formatting.amount.AmountFormatOptions))) );
			global::Evtero.Scene.V3.SoundPlayerNode a = this._gthis._megabonusSounds.sndDigitSpinSound;
			// Stop, not stopAndPlay, so the spin sound ends once the final amount is on screen.
			a.Stop();
			return null;
		}
		
		
		public global::Evtero.Scene.V3.BitmapTextNode sectorTxtWin;
		public double finalAmount;
		public global::heat.megabonus.dailystreak.BaseMegaBonusWithDailyStreakPopupPresenter _gthis;
		
	}


}
