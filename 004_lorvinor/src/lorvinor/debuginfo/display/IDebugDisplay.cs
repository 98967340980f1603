/*
 * Supplies debug lines and a maximum line count for a display.
 */
using System;
using global::haxe.lang;
namespace lorvinor.debuginfo.display{
	
	
	public interface IDebugDisplay : global::haxe.lang.IHxObject
	{
		    int get_maxLines();
		
		    global::Array<object> getDebugLines();
	}
}
