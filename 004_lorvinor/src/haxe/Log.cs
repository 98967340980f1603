/*
 * Installs the default trace handler: the static constructor puts one shared Log_Anon_47__Fun into
 * Log.trace, reusing __hx_current if it is already set. Calling it with a value and optional
 * position info writes one console line, prefixed with file and line when that info is present.
 */
using System;
using System.Collections.Concurrent;
namespace haxe{
	public class Log : haxe.lang.HxObject
	{
		static   Log()
		{
			haxe.Log_Anon_47__Fun traceFunction;
			if (( haxe.Log_Anon_47__Fun.__hx_current == default(haxe.Log_Anon_47__Fun) ))
			{
				traceFunction = new haxe.Log_Anon_47__Fun();
				haxe.Log_Anon_47__Fun.__hx_current = traceFunction;
			}
			else
			{
				traceFunction = haxe.Log_Anon_47__Fun.__hx_current;
			}
			
			haxe.Log.trace = ((haxe.lang.Function) (traceFunction) );
		}
		
		
		public Log(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Log()
		{
			haxe.Log.__hx_ctor_haxe_Log(this);
		}
		
		
		public static    void __hx_ctor_haxe_Log(haxe.Log __hx_this)
		{
		}
		
		
		public static  haxe.lang.Function trace;
		
	}
	
	
	public class Log_Anon_47__Fun : haxe.lang.Function
	{
		public    Log_Anon_47__Fun() : base(2, 0)
		{
		}
		
		
		public static  haxe.Log_Anon_47__Fun __hx_current;
		
		public override   object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// Each argument arrives either as an object or, when the object slot holds the
			// undefined marker, as a double; this picks the slot that carries the real value.
			object infos = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? (((object) (__fn_float2) )) : (__fn_dyn2) );
			object value = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((object) (__fn_float1) )) : (__fn_dyn1) );
			string text = default(string);
			if (( infos != default(object) ))
			{
				// With position info the line reads fileName:lineNumber: value, for example
				// App.hx:12: hello.
				text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(infos, "fileName", 1648581351, true)), ":"), global::haxe.lang.Runtime.toString(((object) (((int) (global::haxe.lang.Runtime.getField_f(infos, "lineNumber", 1981972957, true)) )) ))), ": "), global::Std.@string(value));
				if (( ((global::Array) (global::haxe.lang.Runtime.getField(infos, "customParams", 1830310359, true)) ) != default(global::Array) ))
				{
					// Extra parameters follow a comma and are joined by commas, giving for example
					// App.hx:12: hello,1,2.
					text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.concat(",", ((global::Array) (global::haxe.lang.Runtime.getField(infos, "customParams", 1830310359, true)) ).join(",")));
				}
				
			}
			else
			{
				// Without position info only the value is printed.
				text = global::haxe.lang.Runtime.toString(value);
			}
			
			global::System.Console.WriteLine(text);
			return default(object);
		}
		
		
	}
}
