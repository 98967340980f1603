/*
 * An empty event-argument type whose construction does nothing beyond the base HxObject setup.
 */
using haxe.lang;
using momo.cs.errors;
using momo.cs.text;

namespace system
{
	public class EventArgs : haxe.lang.HxObject
	{
		
		public EventArgs(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EventArgs()
		{
			global::system.EventArgs.__hx_ctor_system_EventArgs(this);
		}
		
		
		public static void __hx_ctor_system_EventArgs(global::system.EventArgs __hx_this)
		{
		}
		
	}
	
	
}
