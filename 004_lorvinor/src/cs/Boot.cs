/*
 * Startup hook: init calls cs.Lib.applyCultureChanges, which makes the current thread's culture
 * use a period as its decimal separator.
 */
using System.Collections.Concurrent;
namespace cs{
	public class Boot : haxe.lang.HxObject
	{
		public Boot(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Boot()
		{
			cs.Boot.__hx_ctor_cs_Boot(this);
		}
		
		
		public static    void __hx_ctor_cs_Boot(cs.Boot __hx_this)
		{
		}
		
		
		public static   void init()
		{
			#line 31 "cs/Boot.hx"
			global::cs.Lib.applyCultureChanges();
		}
		
		
	}
}
