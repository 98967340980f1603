using System;

namespace core.data.schemes
{
	/// <summary>
	/// The error that a failed or refused operation reports.
	/// </summary>
	public class ErrorDescription : global::haxe.lang.HxObject
	{
		public ErrorDescription(global::haxe.lang.EmptyObject empty)
		{
		}


		public ErrorDescription() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::core.data.schemes.ErrorDescription.__hx_ctor_core_data_schemes_ErrorDescription(this);
		}


		public static void __hx_ctor_core_data_schemes_ErrorDescription(global::core.data.schemes.ErrorDescription __hx_this)
		{
		}

	}
}
