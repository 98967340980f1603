/*
 * Maps a background image name to a table index or a scene path, and also provides a default scene
 * path.
 */
using global::haxe.lang;
namespace lorvinor.data.providers{
	public interface ITableBackgroundProvider : global::haxe.lang.IHxObject
	{
		    int getTableIndexByImage(string image);
		
		    string getTableBackgroundScenePath(string image);
		
		    string getDefaultTableBackgroundScenePath();
	}
}
