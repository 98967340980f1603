/*
 * Turns an integer log category into text by asking the LogCategoryRegistrar given at construction
 * for that category's name.
 */
using System;

namespace xlog.formatters
{
	/// <summary>
	/// Names a category by the name it was registered under.
	/// </summary>
	public class DefaultCategoryFormatter : global::haxe.lang.HxObject, global::xlog.formatters.ICategoryFormatter
	{
		public DefaultCategoryFormatter(global::haxe.lang.EmptyObject empty)
		{
		}


		/// <summary>
		/// Chains to the empty constructor first, then stores the registrar through the static
		/// constructor body.
		/// </summary>
		public DefaultCategoryFormatter(global::xlog.LogCategoryRegistrar registrar) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.formatters.DefaultCategoryFormatter.__hx_ctor_xlog_formatters_DefaultCategoryFormatter(this, registrar);
		}


		public static void __hx_ctor_xlog_formatters_DefaultCategoryFormatter(global::xlog.formatters.DefaultCategoryFormatter __hx_this, global::xlog.LogCategoryRegistrar registrar)
		{
			__hx_this._registrar = registrar;
		}


		public global::xlog.LogCategoryRegistrar _registrar;

		public virtual string format(int category)
		{
			// What an unregistered category yields is decided entirely by getCategoryName.
			return this._registrar.getCategoryName(category);
		}

	}


}
