/*
 * Defines nine flag values, each a distinct power of two from 1 to 256. They can be combined with
 * bitwise OR and tested with AND. For example, HAS_HOST | NO_REDUCE is 4 | 128 = 132, and (132 &
 * HAS_HOST) != 0 is true. The fields are public static and not readonly, so any code can overwrite
 * them. Reassigning one to a value that shares a bit with another would make the tests ambiguous.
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
namespace system._UriHelper{
	public sealed class FormatFlags_Impl_ {
		
		
		public static int HAS_COMPONENT_CHARACTERS_TO_NORMALIZE;
		
		public static int HAS_URI_CHARACTERS_TO_NORMALIZE;
		
		public static int HAS_HOST;
		
		public static int HAS_FRAGMENT_PERCENTAGE;
		
		public static int USER_ESCAPED;
		
		public static int I_PV_6_HOST;
		
		public static int NO_SLASH_REPLACE;
		
		public static int NO_REDUCE;
		
		public static int HAS_WINDOWS_PATH;
		
		/// <summary>
		/// Runs before the first access to any of these fields, so no reader sees the default of
		/// zero.
		/// </summary>
		static FormatFlags_Impl_() {
			global::system._UriHelper.FormatFlags_Impl_.HAS_COMPONENT_CHARACTERS_TO_NORMALIZE = 1;
			global::system._UriHelper.FormatFlags_Impl_.HAS_URI_CHARACTERS_TO_NORMALIZE = 2;
			global::system._UriHelper.FormatFlags_Impl_.HAS_HOST = 4;
			global::system._UriHelper.FormatFlags_Impl_.HAS_FRAGMENT_PERCENTAGE = 8;
			global::system._UriHelper.FormatFlags_Impl_.USER_ESCAPED = 16;
			global::system._UriHelper.FormatFlags_Impl_.I_PV_6_HOST = 32;
			global::system._UriHelper.FormatFlags_Impl_.NO_SLASH_REPLACE = 64;
			global::system._UriHelper.FormatFlags_Impl_.NO_REDUCE = 128;
			global::system._UriHelper.FormatFlags_Impl_.HAS_WINDOWS_PATH = 256;
		}
		
	}
}
