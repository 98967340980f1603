namespace sydenor.common.resources
{
	/// <summary>
	/// Build settings of the resources: RESOURCE_HEIGHT is the height in pixels that the scenes
	/// are laid out for ("480", "640" or "720"); this build ships the 1280x720 resources.
	/// </summary>
	public class ResourceSettings : haxe.lang.HxObject
	{
		static ResourceSettings()
		{
			sydenor.common.resources.ResourceSettings.RESOURCE_HEIGHT = "720";
		}
		
		
		public ResourceSettings(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ResourceSettings()
		{
			global::sydenor.common.resources.ResourceSettings.__hx_ctor_sydenor_common_resources_ResourceSettings(this);
		}
		
		
		public static void __hx_ctor_sydenor_common_resources_ResourceSettings(global::sydenor.common.resources.ResourceSettings __hx_this)
		{
		}
		
		
		public static string RESOURCE_HEIGHT;
		
	}
}
