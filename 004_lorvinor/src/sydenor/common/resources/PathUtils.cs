namespace sydenor.common.resources
{
	/// <summary>
	/// Splits a resource path at its last slash: "Popups/FastPurchase/sceneItem.object" has the
	/// folder "Popups/FastPurchase" and the file name "sceneItem.object". A path without a slash is
	/// a file name in the root folder "".
	/// </summary>
	public class PathUtils : haxe.lang.HxObject
	{
		public PathUtils(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PathUtils()
		{
			global::sydenor.common.resources.PathUtils.__hx_ctor_sydenor_common_resources_PathUtils(this);
		}
		
		
		public static void __hx_ctor_sydenor_common_resources_PathUtils(global::sydenor.common.resources.PathUtils __hx_this)
		{
		}
		
		
		public static string getFolderPath(string path)
		{
			int idx = haxe.lang.StringExt.lastIndexOf(path, "/", default(haxe.lang.Null<int>));
			if (( idx == -1 ))
			{
				return "";
			}
			
			return haxe.lang.StringExt.substring(path, 0, new haxe.lang.Null<int>(idx, true));
		}
		
		
		public static string getFileName(string path)
		{
			int idx = haxe.lang.StringExt.lastIndexOf(path, "/", default(haxe.lang.Null<int>));
			if (( idx == -1 ))
			{
				return path;
			}
			
			return haxe.lang.StringExt.substring(path, ( idx + 1 ), default(haxe.lang.Null<int>));
		}
		
	}
}
