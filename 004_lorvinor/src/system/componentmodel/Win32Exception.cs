namespace system.componentmodel
{
	/// <summary>
	/// A system error with its message and the native error code, when there is one.
	/// </summary>
	public class Win32Exception : global::momo.cs.errors.SystemException
	{
		public Win32Exception(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public static void __hx_ctor_system_componentmodel_Win32Exception(global::system.componentmodel.Win32Exception __hx_this, string message, global::haxe.lang.Null<int> error)
		{
			global::momo.cs.errors.SystemException.__hx_ctor_momo_cs_errors_SystemException(__hx_this, message, default(global::momo.cs.errors.CsException));
			__hx_this.nativeErrorCode = ( error.hasValue ? error.@value : 0 );
		}
		
		
		public int nativeErrorCode;
		
	}
}
