using System;

namespace xlog.formatters
{
	/// <summary>
	/// One line per entry: the level name when the entry has one, then "[tag] [category] message",
	/// and the error after it, e.g. "ERROR [net] [Messaging] lost: timeout".
	/// </summary>
	public class LineFormatter : global::haxe.lang.HxObject, global::xlog.formatters.IFormatter
	{
		public LineFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		public LineFormatter(global::xlog.formatters.ICategoryFormatter categoryFormatter) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.formatters.LineFormatter.__hx_ctor_xlog_formatters_LineFormatter(this, categoryFormatter);
		}


		public static void __hx_ctor_xlog_formatters_LineFormatter(global::xlog.formatters.LineFormatter __hx_this, global::xlog.formatters.ICategoryFormatter categoryFormatter)
		{
			__hx_this._categoryFormatter = categoryFormatter;
		}


		public global::xlog.formatters.ICategoryFormatter _categoryFormatter;

		public virtual string format(global::xlog.Entry entry)
		{
			string line = "[" + entry.tag + "] [" + this._categoryFormatter.format(entry.category) + "] " + entry.message;
			if (entry.level.hasValue)
			{
				line = global::haxe.lang.Runtime.toString(global::xlog.LogLevels.LEVELS[entry.level.value]).Trim() + " " + line;
			}

			if (( entry.ex != null ))
			{
				line = line + ": " + global::momo.cs.errors.CsException.stringifyError(entry.ex);
			}

			return line;
		}

	}


}
