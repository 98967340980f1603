/*
 * Holds the six level names in a static array that the static constructor fills once, and
 * get_count reports its length, 6. The names are padded to five characters, so INFO and WARN carry
 * a trailing space.
 */
using System;

namespace xlog
{
	public class LogLevels : global::haxe.lang.HxObject
	{
		static LogLevels()
		{
			global::xlog.LogLevels.LEVELS = new global::Array<object>(new object[]{"TRACE", "DEBUG", "INFO ", "WARN ", "ERROR", "FATAL"});
		}
		
		
		public LogLevels(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LogLevels() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.LogLevels.__hx_ctor_xlog_LogLevels(((global::xlog.LogLevels) (this) ));
		}
		
		
		public static new void __hx_ctor_xlog_LogLevels(global::xlog.LogLevels __hx_this)
		{
		}
		
		
		public static   int get_count()
		{
			return global::xlog.LogLevels.LEVELS.length;
		}
		
		
		public static global::Array<object> LEVELS;
		
	}
	
	
}
