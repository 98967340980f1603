using System;

namespace xlog
{
	/// <summary>
	/// One log record as the targets and formatters see it; level is absent for the lines that only
	/// go to the buffer.
	/// </summary>
	public class Entry : global::haxe.lang.HxObject
	{
		public Entry(global::haxe.lang.EmptyObject empty)
		{
		}


		public Entry(global::haxe.lang.Null<int> level, string tag, int category, string message, object ex) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.Entry.__hx_ctor_xlog_Entry(this, level, tag, category, message, ex);
		}


		public static void __hx_ctor_xlog_Entry(global::xlog.Entry __hx_this, global::haxe.lang.Null<int> level, string tag, int category, string message, object ex)
		{
			__hx_this.level = level;
			__hx_this.tag = tag;
			__hx_this.category = category;
			__hx_this.message = message;
			__hx_this.ex = ex;
		}


		public global::haxe.lang.Null<int> level;

		public string tag;

		public int category;

		public string message;

		public object ex;

	}


}
