/*
 * Formats a millisecond duration by replacing the %hh, %mm and %ss tokens in a pattern with
 * zero-padded hours, minutes and seconds, and copies other text and unknown tokens unchanged.
 */
namespace momo.utils {
public class TimeSpanFormatUtil {
	public static string format(double timeSpan, string format) {
		var pattern = new EReg("(%\\w+)", "g");
		var formatted = new System.Text.StringBuilder();
		int lastPos = 0, curPos;
		var remain = format;
		while (pattern.match(remain)) {
			object matchedPos = pattern.matchedPos();
			remain = pattern.matchedRight();
			int curLen = haxe.lang.Runtime.toInt(Reflect.field(matchedPos, "len"));
			// remain holds the text after the match, so the match starts at the total length minus
			// the remainder minus the match length; for "a %ss b", that is 7-2-3=2.
			curPos = format.Length - remain.Length - curLen;
			var matched = pattern.matched(0);
			string replacer;
			switch (matched) {
				// Hours wrap at 24, so 90000000 ms (25 hours) prints as 01.
				case "%hh": replacer = StringTools.lpad("" + ((int)(timeSpan / 3600000d) % 24), "0", 2); break;
				case "%mm": replacer = StringTools.lpad("" + ((int)(timeSpan / 60000d) % 60), "0", 2); break;
				case "%ss": replacer = StringTools.lpad("" + ((int)(timeSpan / 1000d) % 60), "0", 2); break;
				default: replacer = matched; break;
			}

			formatted.Append(format, lastPos, curPos - lastPos);
			formatted.Append(replacer);

			// update lastPos...
			lastPos = curPos + curLen;
		}

		// This appends the text after the last token, or the whole format when nothing matched.
		formatted.Append(format, lastPos, format.Length - lastPos);
		return formatted.ToString();
	}
}
}
