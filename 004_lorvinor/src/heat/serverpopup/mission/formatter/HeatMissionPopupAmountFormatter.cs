/*
 * Turns amount strings into display text: each method parses the string as a number and passes it
 * to the shared text utilities, in full or shortened form, the two short forms differing only by
 * the final flag.
 */
using hxautofac;
using lorvinor.xml;
using lorvinor.utils;

namespace heat.serverpopup.mission.formatter {
	public class HeatMissionPopupAmountFormatter : global::haxe.lang.HxObject, IInjectable, IXmlDynamicTextAmountFormatter {
		public HeatMissionPopupAmountFormatter() {

		}

		public virtual string fullAmountString(string amount, bool showCurrency) {
			return TextUtils.amountToString(Std.parseFloat(amount), showCurrency);
		}

		public virtual string kmbAmountString(string amount, bool showCurrency) {
			return TextUtils.amountToShortString(Std.parseFloat(amount), showCurrency, false);
		}

		public virtual string longKmbAmountString(string amount, bool showCurrency) {
			return TextUtils.amountToShortString(Std.parseFloat(amount), showCurrency, true);
		}
	}
}
