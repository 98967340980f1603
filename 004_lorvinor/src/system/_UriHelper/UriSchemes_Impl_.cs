/*
 * Defines fifteen scheme values, each a distinct power of two from 1 (HTTP) to 16384
 * (CUSTOM_WITH_HOST). Because no two values share a bit, a set of schemes fits in one int. For
 * example, HTTP | HTTPS is 1 | 2 = 3, and a membership test such as (mask & FILE) != 0 checks bit
 * 4. The fields are public static and writable, so the bit layout holds only while nothing
 * reassigns them.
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
	public sealed class UriSchemes_Impl_ {
		
		
		public static int HTTP;
		
		public static int HTTPS;
		
		public static int FILE;
		
		public static int FTP;
		
		public static int GOPHER;
		
		public static int LDAP;
		
		public static int MAILTO;
		
		public static int NET_PIPE;
		
		public static int NET_TCP;
		
		public static int NEWS;
		
		public static int NNTP;
		
		public static int TELNET;
		
		public static int UUID;
		
		public static int CUSTOM;
		
		public static int CUSTOM_WITH_HOST;
		
		/// <summary>
		/// Runs before the first read of any field, so reads never see zero. Values double at each
		/// step, so 2 to the 14th power is the largest.
		/// </summary>
		static UriSchemes_Impl_() {
			global::system._UriHelper.UriSchemes_Impl_.HTTP = 1;
			global::system._UriHelper.UriSchemes_Impl_.HTTPS = 2;
			global::system._UriHelper.UriSchemes_Impl_.FILE = 4;
			global::system._UriHelper.UriSchemes_Impl_.FTP = 8;
			global::system._UriHelper.UriSchemes_Impl_.GOPHER = 16;
			global::system._UriHelper.UriSchemes_Impl_.LDAP = 32;
			global::system._UriHelper.UriSchemes_Impl_.MAILTO = 64;
			global::system._UriHelper.UriSchemes_Impl_.NET_PIPE = 128;
			global::system._UriHelper.UriSchemes_Impl_.NET_TCP = 256;
			global::system._UriHelper.UriSchemes_Impl_.NEWS = 512;
			global::system._UriHelper.UriSchemes_Impl_.NNTP = 1024;
			global::system._UriHelper.UriSchemes_Impl_.TELNET = 2048;
			global::system._UriHelper.UriSchemes_Impl_.UUID = 4096;
			global::system._UriHelper.UriSchemes_Impl_.CUSTOM = 8192;
			global::system._UriHelper.UriSchemes_Impl_.CUSTOM_WITH_HOST = 16384;
		}
		
	}
}
