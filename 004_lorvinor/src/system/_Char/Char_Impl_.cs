/*
 * Treats a character as a one-character string and provides classification, conversion, comparison
 * and arithmetic on its UTF-16 code. Every check and operator goes through toInt, which throws a
 * wrapped ArgumentOutOfRangeException unless the string has exactly one character. The comparison
 * and arithmetic helpers accept either another one-character string or an integer value. Any other
 * argument type throws a wrapped NotImplementedException. isDigit and isLetter are built on
 * moreOrEquals and lessOrEquals, so changing those comparisons changes the classification too.
 */
using System;
using Array = System.Array;
using Type = System.Type;
using BitConverter = System.BitConverter;
using momo.cs.text;
using momo.cs.errors;
using Thread = System.Threading.Thread;
using System.Text;
using Encoding = System.Text.Encoding;
using Date = System.DateTime;
using DateTools = DateTools;
namespace system._Char{
	public sealed class Char_Impl_ {
		
		
		/// <summary>
		/// The bounds 48 and 57 are the ASCII codes of '0' and '9'. They are boxed as ints, so the
		/// comparisons take their integer branch. For example, "5" has code 53, which lies inside
		/// the range, so the result is true. "a" has code 97, which fails the upper bound.
		/// </summary>
		public static bool isDigit(string @char){
			if (( @char.Length != 1 )) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("Char::new invalid string length", default(string), default(global::momo.cs.errors.CsException)));
			}
			if (( global::system._Char.Char_Impl_.moreOrEquals(@char, ((object) (48) )) && global::system._Char.Char_Impl_.lessOrEquals(@char, ((object) (57) )) )) {
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Only ASCII letters pass: 65–90 ('A'–'Z') or 97–122 ('a'–'z'). For example, "é" has code
		/// 233, which is above 122, so the result is false. "[" has code 91, which falls in the gap
		/// between the two ranges.
		/// </summary>
		public static bool isLetter(string @char){
			if (( @char.Length != 1 )) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("Char::new invalid string length", default(string), default(global::momo.cs.errors.CsException)));
			}
			if (( ( global::system._Char.Char_Impl_.moreOrEquals(@char, ((object) (65) )) && global::system._Char.Char_Impl_.lessOrEquals(@char, ((object) (90) )) ) || ( global::system._Char.Char_Impl_.moreOrEquals(@char, ((object) (97) )) && global::system._Char.Char_Impl_.lessOrEquals(@char, ((object) (122) )) ) )) {
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Both callees repeat this length check, so a bad string throws here before either of them
		/// runs.
		/// </summary>
		public static bool isLetterOrDigit(string @char){
			if (( @char.Length != 1 )) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("Char::new invalid string length", default(string), default(global::momo.cs.errors.CsException)));
			}
			return ( global::system._Char.Char_Impl_.isDigit(@char) || global::system._Char.Char_Impl_.isLetter(@char) );
		}
		
		
		/// <summary>
		/// The int is cast to char, which in an unchecked context keeps only the low 16 bits. For
		/// example, 65 gives "A", and 65601 (65536 + 65) also gives "A". The result always has
		/// length 1, so it is valid input for toInt.
		/// </summary>
		public static string fromInt(int integer){
			return new string(((char) (integer) ), 1);
		}
		
		
		/// <summary>
		/// Reads the code unit at index 0, which the length check guarantees exists. A surrogate
		/// half is returned as its own code and is not combined into a full code point.
		/// </summary>
		public static int toInt(string @char){
			if (( @char.Length != 1 )) {
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException("Char::new invalid string length", default(string), default(global::momo.cs.errors.CsException)));
			}
			return ((int) (global::haxe.lang.StringExt.charCodeAt(@char, 0).value) );
		}
		
		
		/// <summary>
		/// Returns the string unchanged; d is ignored.
		/// </summary>
		public static string toString(string this1, object d){
			return this1;
		}
		
		
		public static string toString(string this1){
			return this1;
		}
		
		
		/// <summary>
		/// With a string argument, both codes are compared, so that argument must also be one
		/// character long or toInt throws. With an integer argument, the boxed code is compared
		/// through Runtime.eq, so equals("A", 65) is true.
		/// </summary>
		public static bool equals(string this1, object value){
			if (( value is string )) {
				return ( global::system._Char.Char_Impl_.toInt(this1) == global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) );
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return global::haxe.lang.Runtime.eq(((object) (global::system._Char.Char_Impl_.toInt(this1)) ), value);
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#equals"));
		}
		
		
		/// <summary>
		/// more, moreOrEquals, less and lessOrEquals share one shape. A string argument is compared
		/// code to code. An integer argument is compared through Runtime.compare, and the result's
		/// sign is tested.
		/// </summary>
		public static bool more(string this1, object value){
			if (( value is string )) {
				return ( global::system._Char.Char_Impl_.toInt(this1) > global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) );
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return ( global::haxe.lang.Runtime.compare(((object) (global::system._Char.Char_Impl_.toInt(this1)) ), value) > 0 );
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#more"));
		}
		
		
		/// <summary>
		/// isDigit and isLetter rely on the integer branch of this method and of lessOrEquals.
		/// </summary>
		public static bool moreOrEquals(string this1, object value){
			if (( value is string )) {
				return ( global::system._Char.Char_Impl_.toInt(this1) >= global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) );
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return ( global::haxe.lang.Runtime.compare(((object) (global::system._Char.Char_Impl_.toInt(this1)) ), value) >= 0 );
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#moreOrEquals"));
		}
		
		
		public static bool less(string this1, object value){
			if (( value is string )) {
				return ( global::system._Char.Char_Impl_.toInt(this1) < global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) );
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return ( global::haxe.lang.Runtime.compare(((object) (global::system._Char.Char_Impl_.toInt(this1)) ), value) < 0 );
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#less"));
		}
		
		
		public static bool lessOrEquals(string this1, object value){
			if (( value is string )) {
				return ( global::system._Char.Char_Impl_.toInt(this1) <= global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) );
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return ( global::haxe.lang.Runtime.compare(((object) (global::system._Char.Char_Impl_.toInt(this1)) ), value) <= 0 );
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#lessOrEquals"));
		}
		
		
		/// <summary>
		/// The string branch subtracts codes and returns a character, not a number. For example,
		/// "c" minus "a" gives 99 − 97 = 2, which is U+0002, not "2". The integer branch subtracts
		/// as a double and truncates. For example, "z" minus 25 gives 122 − 25 = 97, which is "a".
		/// </summary>
		public static string minus(string this1, object value){
			if (( value is string )) {
				return global::system._Char.Char_Impl_.fromInt(( global::system._Char.Char_Impl_.toInt(this1) - global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) ));
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return global::system._Char.Char_Impl_.fromInt(((int) (( global::system._Char.Char_Impl_.toInt(this1) - ((double) (global::haxe.lang.Runtime.toDouble(value)) ) )) ));
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#minus"));
		}
		
		
		/// <summary>
		/// The integer branch adds through Runtime.plus, then Runtime.toInt. For example, "a" plus
		/// 1 gives 98, which is "b". The string branch adds the two codes, so "A" plus "A" gives
		/// 130.
		/// </summary>
		public static string plus(string this1, object value){
			if (( value is string )) {
				return global::system._Char.Char_Impl_.fromInt(( global::system._Char.Char_Impl_.toInt(this1) + global::system._Char.Char_Impl_.toInt(global::haxe.lang.Runtime.toString(value)) ));
			}
			if (( ( ( value is int ) || ( value is uint ) ) || global::haxe.lang.Runtime.isInt(value) )) {
				return global::system._Char.Char_Impl_.fromInt(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (global::system._Char.Char_Impl_.toInt(this1)) ), value)));
			}
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("Char#plus"));
		}
		
	}
}
