/*
 * Maps a Haxe Array of params to a Haxe Array of results.
 */
using System;
using global::haxe.lang;
namespace lorvinor.controllers.urlparams{
	
	
	public interface IGetUrlParamsLogic : global::haxe.lang.IHxObject
	{
		    global::Array<object> getUrlParams(global::Array<object> @params);
	}
}
