/*
 * Static helpers that turn numbers into display text: the current time as epoch milliseconds,
 * money amounts with comma grouping or a short K, M, B or T suffix, app version strings packed
 * into one digit string, and English ordinal suffixes. amountToShortString scales the amount and
 * hands the result to floatToIntegerString or floatToIntWith2DigitsString, which trim decimals by
 * cutting text rather than rounding. Most helpers work on the Std.string form of a number, so
 * their output follows that form. None keep state, and no instance is needed.
 */
namespace lorvinor.utils {
	public class TextUtils : global::haxe.lang.HxObject {
		
		public TextUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TextUtils() {
			unchecked {
				#line 16 "lorvinor/utils/TextUtils.hx"
				global::lorvinor.utils.TextUtils.__hx_ctor_pf_utils_TextUtils(this);
			}
		}
		
		
		public static void __hx_ctor_pf_utils_TextUtils(global::lorvinor.utils.TextUtils __hx_this) {
		}
		
		
		/// <summary>
		/// Takes local now, wraps it in Date, converts it to UTC ticks, subtracts Date.epochTicks
		/// and divides by 10000 ticks per millisecond. It then rounds half up with floor(x + 0.5)
		/// before turning the count into a string.
		/// </summary>
		public static string getCurrentTimeAsString() {
			#line 23 "lorvinor/utils/TextUtils.hx"
			unchecked {
				global::System.DateTime date = global::System.DateTime.Now;
				#line 24 "lorvinor/utils/TextUtils.hx"
				global::Date d = new global::Date(date);
				#line 25 "lorvinor/utils/TextUtils.hx"
				return global::Std.@string(((object) (global::System.Math.Floor(( ( global::System.TimeZone.CurrentTimeZone.ToUniversalTime(d.date).Ticks - global::Date.epochTicks ) / 10000.0 ) + 0.5)) ));
			}
		}
		
		
		/// <summary>
		/// Returns its argument unchanged, null included.
		/// </summary>
		public static string transformConfigUrl(string url) {
			#line 30 "lorvinor/utils/TextUtils.hx"
			unchecked {
				#line 30 "lorvinor/utils/TextUtils.hx"
				return url;
			}
		}
		
		
		/// <summary>
		/// Formats the absolute value with a comma every three digits left of the decimal point,
		/// then prefixes "-" for negatives and "$" outside that. Example: -1234567.5 becomes
		/// "1234567.5", whose last integer digit is at index 6. Commas go in after indexes 3 and 0,
		/// giving "1,234,567.5", then "-1,234,567.5", then "$-1,234,567.5".
		/// </summary>
		public static string amountToString(double amount, global::haxe.lang.Null<bool> showDollar) {
			unchecked {
				#line 34 "lorvinor/utils/TextUtils.hx"
				// An unset showDollar means true; only an explicit false hides the sign.
				bool showDollar1 = ((( showDollar.@value ) ) || ( !showDollar.hasValue ));
				#line 36 "lorvinor/utils/TextUtils.hx"
				bool isNegative = (amount < 0);
				#line 37 "lorvinor/utils/TextUtils.hx"
				double abs = global::System.Math.Abs(((double) (amount) ));
				#line 38 "lorvinor/utils/TextUtils.hx"
				string str = global::Std.@string(((object) (abs) ));
				#line 40 "lorvinor/utils/TextUtils.hx"
				// decimalPos is the index of the last digit before the point, or of the last
				// character when there is no point.
				int decimalPos = ((int) (( global::haxe.lang.StringExt.lastIndexOf(((string) (str) ), ((string) (".") ), default(global::haxe.lang.Null<int>))) - 1 )) ;
				#line 42 "lorvinor/utils/TextUtils.hx"
				if ((decimalPos < 0)) {
					#line 43 "lorvinor/utils/TextUtils.hx"
					decimalPos = ((int) (( ((int) (str.Length) ) - 1 )) );
				}
				#line 46 "lorvinor/utils/TextUtils.hx"
				// Each pass moves three digits left and inserts a comma right after that index;
				// because insertions land to the right of decimalPos, the smaller indexes stay
				// valid. "123" has decimalPos 2 and gets no comma, while "1234" gets one after
				// index 0.
				while (( decimalPos >= 3 )) {
					#line 47 "lorvinor/utils/TextUtils.hx"
					decimalPos = ((int) (( decimalPos - 3 )) );
					#line 48 "lorvinor/utils/TextUtils.hx"
					string left = ((string) (global::haxe.lang.StringExt.substring(((string) (str) ), ((int) (0) ), new global::haxe.lang.Null<int>(( decimalPos + 1 ), true))) );
					#line 49 "lorvinor/utils/TextUtils.hx"
					string right = ((string) (global::haxe.lang.StringExt.substring(((string) (str) ), ((int) (( decimalPos + 1 )) ), default(global::haxe.lang.Null<int>))) );
					#line 51 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(left, ","), right)) );
				}
				#line 54 "lorvinor/utils/TextUtils.hx"
				if (isNegative) {
					#line 55 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("-", ""), str)) );
				}
				#line 58 "lorvinor/utils/TextUtils.hx"
				if (showDollar1) {
					#line 59 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("$", ""), str)) );
				}
				#line 62 "lorvinor/utils/TextUtils.hx"
				return str;
			}
		}
		
		
		/// <summary>
		/// Uses the largest unit the amount reaches: T from 1e12, B from 1e9, M from 1e6 and K from
		/// 1000, dividing and then trimming with floatToIntegerString. For millions with
		/// twoDigitsInMillions set, it keeps two decimals instead. Example: 12345 divides to
		/// 12.345, trims to "12.3" and becomes "$12.3K".
		/// </summary>
		public static string amountToShortString(double amount, global::haxe.lang.Null<bool> showDollar, global::haxe.lang.Null<bool> twoDigitsInMillions) {
			unchecked {
				#line 66 "lorvinor/utils/TextUtils.hx"
				// Unset means false here, the opposite of showDollar's default.
				bool extendedNumberFormat = ((( twoDigitsInMillions.@value ) ) && ( twoDigitsInMillions.hasValue ));
				#line 67 "lorvinor/utils/TextUtils.hx"
				bool showDollar1 = ((( showDollar.@value ) ) || ( !showDollar.hasValue ));
				#line 68 "lorvinor/utils/TextUtils.hx"
				// The dollar sign goes first, and the amount, including any minus sign, follows
				// it.
				string str = ((string) (( showDollar1 ? (((string) ("$") )) : (((string) ("") ))) )) ;
				#line 70 "lorvinor/utils/TextUtils.hx"
				double n = ((double) (0) );
				#line 71 "lorvinor/utils/TextUtils.hx"
				string s = default(string);
				#line 73 "lorvinor/utils/TextUtils.hx"
				// Comparisons are against the raw amount, so every negative value skips the
				// suffixes and falls to the last branch.
				if ((amount >= 1000000000000.0)) {
					#line 75 "lorvinor/utils/TextUtils.hx"
					n = ((double) (amount / 1000000000000.0) );
					#line 76 "lorvinor/utils/TextUtils.hx"
					s = ((string) (global::lorvinor.utils.TextUtils.floatToIntegerString(n)) );
					#line 77 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::haxe.lang.Runtime.concat(s, "T"))) );
				}
				#line 79 "lorvinor/utils/TextUtils.hx"
				else if ((amount >= 1000000000.0)) {
					#line 81 "lorvinor/utils/TextUtils.hx"
					n = ((double) (amount / 1000000000.0) );
					#line 82 "lorvinor/utils/TextUtils.hx"
					s = ((string) (global::lorvinor.utils.TextUtils.floatToIntegerString(n)) );
					#line 83 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::haxe.lang.Runtime.concat(s, "B"))) );
				}
				else if ((amount >= 1000000.0)) {
					#line 85 "lorvinor/utils/TextUtils.hx"
					n = ((double) (amount / 1000000.0) );
					#line 86 "lorvinor/utils/TextUtils.hx"
					if (extendedNumberFormat) {
						#line 87 "lorvinor/utils/TextUtils.hx"
						s = ((string) (global::lorvinor.utils.TextUtils.floatToIntWith2DigitsString(n)) );
					}
					else {
						#line 89 "lorvinor/utils/TextUtils.hx"
						s = ((string) (global::lorvinor.utils.TextUtils.floatToIntegerString(n)) );
					}
					#line 90 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::haxe.lang.Runtime.concat(s, "M"))) );
				}
				else if ((amount >= 1000)) {
					#line 92 "lorvinor/utils/TextUtils.hx"
					n = ((double) (amount / 1000) );
					#line 93 "lorvinor/utils/TextUtils.hx"
					s = ((string) (global::lorvinor.utils.TextUtils.floatToIntegerString(n)) );
					#line 94 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::haxe.lang.Runtime.concat(s, "K"))) );
				}
				else {
					#line 96 "lorvinor/utils/TextUtils.hx"
					// Below 1000 the amount is floored to a multiple of 100: 950 gives 900, 99
					// gives 0 and -250 gives -300.
					double a = ((double) (( global::System.Math.Floor(((double) (amount / 100) )) * 100 )) );
					#line 97 "lorvinor/utils/TextUtils.hx"
					str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::Std.@string(((object) (a) )))) );
				}
				#line 100 "lorvinor/utils/TextUtils.hx"
				return str;
			}
		}
		
		
		/// <summary>
		/// Splits the Std.string form at the point and keeps the integer text. It adds one decimal
		/// digit only when that text has fewer than three characters and the digit is not 0;
		/// nothing is rounded. Examples: 1.25 gives "1.2", 12.05 gives "12", and 123.9 gives "123".
		/// </summary>
		public static string floatToIntegerString(double amount) {
			unchecked {
				#line 104 "lorvinor/utils/TextUtils.hx"
				string str = default(string);
				#line 105 "lorvinor/utils/TextUtils.hx"
				global::Array<object> ar = global::haxe.lang.StringExt.split(((string) (global::Std.@string(((object) (amount) ))) ), ((string) (".") ));
				#line 106 "lorvinor/utils/TextUtils.hx"
				str = global::haxe.lang.Runtime.toString(ar[((int) (0) )]);
				#line 107 "lorvinor/utils/TextUtils.hx"
				if (( ( ar.length > 1 ) && ( str.Length < 3 ) )) {
					#line 109 "lorvinor/utils/TextUtils.hx"
					if ((global::haxe.lang.StringExt.charAt(global::haxe.lang.Runtime.toString(ar[((int) (1) )]), ((int) (0) )) != "0")) {
						#line 111 "lorvinor/utils/TextUtils.hx"
						str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::haxe.lang.Runtime.concat(".", global::haxe.lang.StringExt.charAt(global::haxe.lang.Runtime.toString(ar[((int) (1) )]), ((int) (0) ))))) );
					}
				}
				#line 115 "lorvinor/utils/TextUtils.hx"
				return str;
			}
		}
		
		
		/// <summary>
		/// Same cut as floatToIntegerString, but keeps up to two decimal digits and drops them only
		/// when they are exactly "00". Examples: 1.256 gives "1.25", 1.5 gives "1.5", 12.001 gives
		/// "12", and 123.45 gives "123".
		/// </summary>
		public static string floatToIntWith2DigitsString(double amount) {
			unchecked {
				#line 119 "lorvinor/utils/TextUtils.hx"
				string str = default(string);
				#line 120 "lorvinor/utils/TextUtils.hx"
				global::Array<object> ar = global::haxe.lang.StringExt.split(((string) (global::Std.@string(((object) (amount) ))) ), ((string) (".") ));
				#line 121 "lorvinor/utils/TextUtils.hx"
				str = global::haxe.lang.Runtime.toString(ar[((int) (0) )]);
				#line 122 "lorvinor/utils/TextUtils.hx"
				if (( ( ar.length > 1 ) && ( str.Length < 3 ) )) {
					#line 124 "lorvinor/utils/TextUtils.hx"
					string num = ((string) (global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(ar[((int) (1) )]), ((int) (0) ), new global::haxe.lang.Null<int>(2, true))) );
					#line 126 "lorvinor/utils/TextUtils.hx"
					if (!(object.Equals(((object) (num) ), ((object) ("00"))) )) {
						#line 127 "lorvinor/utils/TextUtils.hx"
						str = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, ""), global::haxe.lang.Runtime.concat(".", num))) );
					}
				}
				#line 130 "lorvinor/utils/TextUtils.hx"
				return str;
			}
		}
		
		
		public static string getRateUsAppVersion(string appVersion) {
			unchecked {
				#line 135 "lorvinor/utils/TextUtils.hx"
				global::Array<object> subVersions = global::haxe.lang.StringExt.split(appVersion, ".");
				#line 137 "lorvinor/utils/TextUtils.hx"
				// A string with no dot comes back unchanged.
				if ((subVersions.length == 1)) {
					#line 139 "lorvinor/utils/TextUtils.hx"
					return global::haxe.lang.Runtime.toString(subVersions[0]);
				}
				#line 142 "lorvinor/utils/TextUtils.hx"
				string versionResult = "";
				#line 144 "lorvinor/utils/TextUtils.hx"
				{
					#line 144 "lorvinor/utils/TextUtils.hx"
					int _g = 0;
					#line 144 "lorvinor/utils/TextUtils.hx"
					int _g1 = subVersions.length;
					#line 144 "lorvinor/utils/TextUtils.hx"
					while (( _g < _g1 )) {
						#line 144 "lorvinor/utils/TextUtils.hx"
						int i = _g++;
						#line 145 "lorvinor/utils/TextUtils.hx"
						string subVersion = global::haxe.lang.Runtime.toString(subVersions[i]);
						#line 147 "lorvinor/utils/TextUtils.hx"
						// Index 3 ends the loop, so only the first three parts are used.
						if (( i > 2 )) {
							#line 148 "lorvinor/utils/TextUtils.hx"
							break;
						}
						#line 151 "lorvinor/utils/TextUtils.hx"
						if ((i == 0)) {
							#line 152 "lorvinor/utils/TextUtils.hx"
							versionResult = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(versionResult, ""), subVersion)) );
						}
						else {
							#line 155 "lorvinor/utils/TextUtils.hx"
							string adjustment = ((string) (subVersion) );
							#line 156 "lorvinor/utils/TextUtils.hx"
							// Pads but never trims, so a part already three or more characters
							// long is added as is.
							while (( adjustment.Length < 3 )) {
								#line 157 "lorvinor/utils/TextUtils.hx"
								adjustment = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("0", ""), adjustment)) );
							}
							#line 159 "lorvinor/utils/TextUtils.hx"
							versionResult = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(versionResult, ""), adjustment)) );
						}
					}
				}
				#line 166 "lorvinor/utils/TextUtils.hx"
				return versionResult;
			}
		}
		
		
		/// <summary>
		/// Adds an English ordinal suffix to the number's text: 11, 12 and 13 always take "th".
		/// Otherwise the last digit picks "st" for 1, "nd" for 2, "rd" for 3 and "th" for the rest.
		/// Examples: 1 gives "1st", 12 gives "12th", 22 gives "22nd", and 104 gives "104th".
		/// </summary>
		public static string getPositionText(int position) {
			unchecked {
				#line 170 "lorvinor/utils/TextUtils.hx"
				int num = position;
				#line 171 "lorvinor/utils/TextUtils.hx"
				string strNum = global::haxe.lang.Runtime.toString(num);
				#line 172 "lorvinor/utils/TextUtils.hx"
				if (( ( (object.Equals(((object) (strNum) ), ((object) ("11"))) ) || (object.Equals(((object) (strNum) ), ((object) ("12"))) ) ) || (object.Equals(((object) (strNum) ), ((object) ("13"))) ) )) {
					#line 174 "lorvinor/utils/TextUtils.hx"
					return global::haxe.lang.Runtime.concat(strNum, "th");
				}
				#line 177 "lorvinor/utils/TextUtils.hx"
				switch (((int) (( num % 10 )) )) {
					case 1:
					{
						#line 178 "lorvinor/utils/TextUtils.hx"
						return global::haxe.lang.Runtime.concat(strNum, "st");
					}
					
					
					case 2:
					{
						#line 179 "lorvinor/utils/TextUtils.hx"
						return global::haxe.lang.Runtime.concat(strNum, "nd");
					}
					
					
					case 3:
					{
						#line 180 "lorvinor/utils/TextUtils.hx"
						return global::haxe.lang.Runtime.concat(strNum, "rd");
					}
					
					
					default:
					{
						#line 182 "lorvinor/utils/TextUtils.hx"
						return global::haxe.lang.Runtime.concat(strNum, "th");
					}
					
				}
				#line 177 "lorvinor/utils/TextUtils.hx"
			}
		}
		
		
	}
}
