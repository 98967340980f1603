/*
 * Reads the configs.json resource and parses it on every call. Each entry becomes a ConfigDto
 * built from its name, url and visualName fields, in file order, and each call returns a new
 * array.
 */
namespace lorvinor.config{
	/// <summary>
	/// The server configurations this build knows, from the bundled configs.json: an array of
	/// objects with name, url and visualName.
	/// </summary>
	public class ConfigsListProvider : global::haxe.lang.HxObject, global::lorvinor.config.IConfigsListProvider, global::hxautofac.IInjectable
	{
		public ConfigsListProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public ConfigsListProvider()
		{
			global::lorvinor.config.ConfigsListProvider.__hx_ctor_lorvinor_config_ConfigsListProvider(this);
		}
		
		
		public static void __hx_ctor_lorvinor_config_ConfigsListProvider(global::lorvinor.config.ConfigsListProvider __hx_this)
		{
		}
		
		
		public virtual global::Array<object> getConfigsList()
		{
			// A top level that is not a JSON array fails this cast with an exception.
			global::Array<object> entries = (global::Array<object>) global::Array<object>.__hx_cast<object>((global::Array) new global::haxe.format.JsonParser(global::haxe.Resource.getString("configs.json")).parseRec());
			global::Array<object> configs = new global::Array<object>();
			for (int i = 0; i < entries.length; i++)
			{
				object entry = entries[i];
				// Each field goes through Runtime.toString, so values that are not strings in the
				// file are turned into text.
				configs.push(global::lorvinor.config.ConfigDto.Create(global::haxe.lang.Runtime.toString(global::Reflect.field(entry, "name")), global::haxe.lang.Runtime.toString(global::Reflect.field(entry, "url")), global::haxe.lang.Runtime.toString(global::Reflect.field(entry, "visualName"))));
			}
			return configs;
		}
		
		
	}
}
