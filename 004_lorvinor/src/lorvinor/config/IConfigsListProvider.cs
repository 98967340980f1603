/*
 * Returns the list of configs as an untyped Haxe Array.
 */
using System;
using global::haxe.lang;
namespace lorvinor.config{
	
	
	public interface IConfigsListProvider : global::haxe.lang.IHxObject
	{
		    global::Array<object> getConfigsList();
	}
}
