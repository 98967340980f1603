using System;

namespace xlog
{
	/// <summary>
	/// What a logger does with an entry: whether logging is on, which levels (indexes of
	/// LogLevels.LEVELS) pass, the targets that receive them and the formatter they use.
	/// </summary>
	public class LogConfig : global::haxe.lang.HxObject
	{
		public LogConfig(global::haxe.lang.EmptyObject empty)
		{
		}


		public LogConfig(global::xlog.formatters.IFormatter formatter, global::xlog.LogCategoryRegistrar categoryRegistrar) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.LogConfig.__hx_ctor_xlog_LogConfig(this, formatter, categoryRegistrar);
		}


		/// <summary>
		/// Every level is on and there is no target yet.
		/// </summary>
		public static void __hx_ctor_xlog_LogConfig(global::xlog.LogConfig __hx_this, global::xlog.formatters.IFormatter formatter, global::xlog.LogCategoryRegistrar categoryRegistrar)
		{
			__hx_this.formatter = formatter;
			__hx_this.categoryRegistrar = categoryRegistrar;
			__hx_this.isEnabled = true;
			__hx_this.levels = new bool[global::xlog.LogLevels.get_count()];
			for (int i = 0; i < __hx_this.levels.Length; i++)
			{
				__hx_this.levels[i] = true;
			}

			__hx_this.targetConfigs = new global::Array<object>();
		}


		public global::xlog.formatters.IFormatter formatter;

		public global::xlog.LogCategoryRegistrar categoryRegistrar;

		public bool isEnabled;

		public bool[] levels;

		public global::Array<object> targetConfigs;

	}


}
