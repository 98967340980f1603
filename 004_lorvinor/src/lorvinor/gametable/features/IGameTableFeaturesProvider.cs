/*
 * Creates the table's feature controllers and returns them as an untyped Haxe Array.
 */
using System;
using global::haxe.lang;
namespace lorvinor.gametable.features{
	
	
	public interface IGameTableFeaturesProvider : global::haxe.lang.IHxObject
	{
		    global::Array<object> createGameTableFeaturesControllers();
	}
}
