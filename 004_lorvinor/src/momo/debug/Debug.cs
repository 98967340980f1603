/*
 * Sends each log message to every registered printer. A single Debug instance is created when the
 * type is first used and serves as the shared logger. addPrinter appends to a static list, and
 * __log reads from that list.
 */
using System;

namespace momo.debug
{
	/// <summary>
	/// The shared debug logger: each message goes to every printer added, in the order they were
	/// added.
	/// </summary>
	public class Debug : global::haxe.lang.HxObject, global::momo.debug.ILogger
	{
		/// <summary>
		/// Both statics are set once, on first use of the type, so addPrinter works before any
		/// logging happens.
		/// </summary>
		static Debug()
		{
			global::momo.debug.Debug._printers = new global::Array<object>();
			global::momo.debug.Debug._logger = new global::momo.debug.Debug();
		}


		public Debug(global::haxe.lang.EmptyObject empty)
		{
		}


		public Debug() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::momo.debug.Debug.__hx_ctor_momo_debug_Debug(this);
		}


		public static void __hx_ctor_momo_debug_Debug(global::momo.debug.Debug __hx_this)
		{
		}


		public static global::momo.debug.ILogger _logger;

		public static global::Array<object> _printers;

		public static void addPrinter(global::momo.debug.ILogPrinter printer)
		{
			global::momo.debug.Debug._printers.push(printer);
		}


		public virtual void __log(string message, int level, object pos)
		{
			// Loops over a copy of the list, so a printer added while printing only receives later
			// messages and does not change this loop.
			global::Array<object> printers = global::momo.debug.Debug._printers.copy();
			for (int i = 0; i < printers.length; i++)
			{
				((global::momo.debug.ILogPrinter) (printers[i]) ).print(message, level, pos);
			}

		}

	}


}
