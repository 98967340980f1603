/*
 * Resolves content packages by id. load reads the folder tree configured for the id from the
 * package config object, flattens it with getPaths into the folder paths that pass the suffix
 * filters, and passes them to loadPack. Loaded content is kept in _contentById as tuples of a root
 * content manager and a map from item path to child content managers. createTuple builds such a
 * tuple and links its root to the shared common parent, and unload tears down the matching
 * entries. Per-package batch loaders stay in _packageLoadersMap until onPackageLoaded moves the id
 * into _loadedPackages, and getPackagesProgress averages over both.
 */
using System;
using haxe.ds;
using haxe.lang;
using hxasync.cancellation;
using evtero.platform.mobile.loaders;
using momo.lang;
using Evtero.Content;
using momo.cs._CsDictionary;
using momo.signals;
using momo.debug;

namespace sydenor.common.resources
{
	public class ContentManagerResolver
	{
		
		/// <summary>
		/// Sets the default remote root that every new instance starts with; setupRemoteAssetsUrl
		/// can replace it per instance.
		/// </summary>
		static ContentManagerResolver()
		{
			global::sydenor.common.resources.ContentManagerResolver.DEFAULT_REMOTE_ASSETS_ROOT_URL = "https://assets-cdn.example/mobile_assets/";
		}
		
		
		public ContentManagerResolver(object packageConfig, string commonParent)
		{
			unchecked
			{
				this._remoteAssetsUrl = global::sydenor.common.resources.ContentManagerResolver.DEFAULT_REMOTE_ASSETS_ROOT_URL;
				this._contentById = new global::haxe.ds.StringMap<object>();
				this._packageConfig = packageConfig;
				this._commonParent = commonParent;
				this._loadedPackages = new global::Array<object>();
				this._packageLoadersMap = new global::haxe.ds.StringMap<object>();
			}
		}
		
		
		public static string DEFAULT_REMOTE_ASSETS_ROOT_URL;
		
		public global::Evtero.Game _game;
		
		/// <summary>
		/// Object whose fields are named by package id. load reads the field for an id as an array
		/// of folder descriptors, each with path, hasBip and subFolders fields.
		/// </summary>
		public object _packageConfig;
		
		/// <summary>
		/// Id under which the shared parent tuple is stored in _contentById, and also the key used
		/// inside that tuple's map to find the parent content manager; see createTuple.
		/// </summary>
		public string _commonParent;
		
		/// <summary>
		/// Ids reported through onPackageLoaded, in the order they arrive; an id reported twice is
		/// pushed twice.
		/// </summary>
		public global::Array<object> _loadedPackages;
		
		/// <summary>
		/// Package id to its current BatchLoader. It holds at most one loader per id, because
		/// createBatchLoader cancels and disposes the previous loader before storing a new one.
		/// </summary>
		public global::haxe.ds.StringMap<object> _packageLoadersMap;
		
		/// <summary>
		/// Content id to a Tuple2 whose item1 is the root content manager and whose item2 is a
		/// StringMap from item path to IHierarchicContentManager, as built by createTuple and read
		/// by get and unload.
		/// </summary>
		public global::haxe.ds.StringMap<object> _contentById;
		
		public string _remoteAssetsUrl;
		
		public virtual void setupGame(global::Evtero.Game game)
		{
			unchecked
			{
				this._game = game;
			}
		}
		
		
		/// <summary>
		/// A null argument keeps the current root, so the default set in the static constructor
		/// survives.
		/// </summary>
		public virtual void setupRemoteAssetsUrl(string remoteAssetsUrl)
		{
			unchecked
			{
				if (!(object.ReferenceEquals(remoteAssetsUrl, default(object))))
				{
					this._remoteAssetsUrl = remoteAssetsUrl;
				}
			}
		}
		
		
		public virtual global::momo.lang.Tuple2<object, object> get(string id)
		{
			unchecked
			{
				return ((global::momo.lang.Tuple2<object, object>) (global::momo.lang.Tuple2<object, object>.__hx_cast<object, object>(((global::momo.lang.Tuple2) (global::momo.cs._CsDictionary.CsDictionary_Impl_.get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._contentById))), ((string) (id))).value) ))) );
			}
		}
		
		
		/// <summary>
		/// mustMatch and mustNotMatch are suffix lists that checkIfPathMatches applies to each
		/// folder path; either may be null or empty to turn off that side of the filter.
		/// </summary>
		public virtual void load(string id, global::haxe.lang.Function cb, global::Array<object> mustMatch, global::Array<object> mustNotMatch)
		{
			unchecked
			{
				global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("::load:: `", id), "` content loading started"), 16, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "sf.common.resources.ContentManagerResolver", "ContentManagerResolver.hx"}, new int[]{1981972957}, new double[]{((double) (69) )}));
				// Reflect.field reads the config entry named by id; these folder descriptors are
				// also passed to loadPack as its last argument.
				global::Array<object> folders = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::Reflect.field(this._packageConfig, id)) ))) );
				string s1 = global::Std.@string(folders);
				global::momo.debug.Debug._logger.__log(s1, 8, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "sf.common.resources.ContentManagerResolver", "ContentManagerResolver.hx"}, new int[]{1981972957}, new double[]{((double) (72) )}));
				global::Array<object> paths = this.getPaths(folders, mustMatch, mustNotMatch);
				string s2 = global::Std.@string(paths);
				global::momo.debug.Debug._logger.__log(s2, 16, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "sf.common.resources.ContentManagerResolver", "ContentManagerResolver.hx"}, new int[]{1981972957}, new double[]{((double) (76) )}));
				this.loadPack(id, paths, cb, folders);
			}
		}
		
		
		/// <summary>
		/// Walks the folder tree depth first. A folder's own path is kept only when its hasBip flag
		/// is true, it is not already in this call's result and it passes the suffix filters, while
		/// its subFolders are searched in every case. A folder without hasBip can therefore still
		/// contribute children. For example, a root 'ui' without hasBip, holding 'ui/menu' and
		/// 'ui/menu_hd' that both have hasBip, yields ['ui/menu'] when mustNotMatch is ['_hd'].
		/// </summary>
		public virtual global::Array<object> getPaths(global::Array<object> folders, global::Array<object> mustMatch, global::Array<object> mustNotMatch)
		{
			unchecked
			{
				global::Array<object> result = new global::Array<object>(new object[]{});
				{
					int i = 0;
					while (((int) (i) < folders.length))
					{
						object folder = folders[((int) (i) )];
						     ++i;
						string folderPath = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(folder, "path", 1246881189, true));
						if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(folder, "hasBip", 993117583, true)))
						{
							if ((result.indexOf(folderPath, default(global::haxe.lang.Null<int>)) == -1))
							{
								if (this.checkIfPathMatches(folderPath, mustMatch, mustNotMatch))
								{
									result.push(folderPath);
								}
								
							}
							
						}
						
						// subFolders is read for every descriptor, whether or not it has hasBip,
						// and the results are appended after the folder's own path.
						result = result.concat(this.getPaths(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(folder, "subFolders", 1631653989, true)) )))), mustMatch, mustNotMatch));
					}
					
				}
				
				return result;
			}
		}
		
		
		public virtual void loadRemoteAsset(string id, string versionSuffix, global::haxe.lang.Function cb, global::Array<object> mustMatch, global::Array<object> mustNotMatch, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			unchecked
			{
				this.load(id, cb, mustMatch, mustNotMatch);
			}
		}
		
		
		public virtual bool deleteRemoteAssetFromCache(string path, string versionSuffix)
		{
			unchecked
			{
				return false;
			}
		}
		
		
		public virtual bool deletePreviousVersionsOfRemoteAssetFromCache(string path, string versionSuffix)
		{
			unchecked
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// Gives the package id a fresh loader. Any loader already registered for the id is
		/// cancelled and disposed first, so at most one loader per package is in the map and
		/// progress reads only the newest one.
		/// </summary>
		public virtual global::evtero.platform.mobile.loaders.BatchLoader createBatchLoader(string packageId)
		{
			unchecked
			{
				global::evtero.platform.mobile.loaders.BatchLoader loader = ((global::evtero.platform.mobile.loaders.BatchLoader) (this._packageLoadersMap.get(packageId).value) );
				if ((loader != default(global::evtero.platform.mobile.loaders.BatchLoader)))
				{
					loader.cancel();
					loader.Dispose();
				}
				
				loader = new global::evtero.platform.mobile.loaders.BatchLoader();
				this._packageLoadersMap.set(packageId, ((object) (loader) ));
				return loader;
			}
		}
		
		
		/// <summary>
		/// Moves a package from in flight to loaded. Once its loader is out of the map,
		/// getPackagesProgress counts the package through _loadedPackages instead, as a full 1.
		/// </summary>
		public virtual void onPackageLoaded(string packageId)
		{
			unchecked
			{
				this._loadedPackages.push(((object) (packageId) ));
				this._packageLoadersMap.remove(packageId);
			}
		}
		
		
		public virtual void loadPack(string id, global::Array<object> paths, global::haxe.lang.Function cb, global::Array<object> descrs)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Wraps a freshly loaded root and its path map into the tuple shape stored in
		/// _contentById. When a tuple is registered under _commonParent, that tuple's map entry for
		/// the same key becomes the root's Parent, so the new hierarchy hangs under the shared
		/// common content. If no such tuple exists yet, the root's Parent is left untouched.
		/// </summary>
		public virtual global::momo.lang.Tuple2<object, object> createTuple(global::Evtero.Content.IHierarchicContentManager root, global::haxe.ds.StringMap<object> map)
		{
			unchecked
			{
				global::momo.lang.Tuple2<object, object> common_tuple = ((global::momo.lang.Tuple2<object, object>) (global::momo.lang.Tuple2<object, object>.__hx_cast<object, object>(((global::momo.lang.Tuple2) (global::momo.cs._CsDictionary.CsDictionary_Impl_.get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._contentById))), ((string) (this._commonParent))).value) ))) );
				if ((common_tuple != default(global::momo.lang.Tuple2<object, object>)))
				{
					global::haxe.lang.Runtime.setField(((object) (root) ), "Parent", 571636042, ((object) (((global::Evtero.Content.IHierarchicContentManager) (global::momo.cs._CsDictionary.CsDictionary_Impl_.get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(((global::haxe.ds.StringMap<object>) (common_tuple.item2) )))), ((string) (this._commonParent))).value) )) ));
				}
				
				return new global::momo.lang.Tuple2<object, object>(((object) (root) ), ((object) (map) ));
			}
		}
		
		
		/// <summary>
		/// Unloads only the items in id's map whose paths pass the suffix filters, and the tuple
		/// itself stays in _contentById. The callback runs in every case, including when id has no
		/// tuple or the tuple has no map.
		/// </summary>
		public virtual void unload(string id, global::haxe.lang.Function cb, global::Array<object> mustMatch, global::Array<object> mustNotMatch)
		{
			unchecked
			{
				global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("::unload:: unloading content for `", id), "`"), 16, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"unload", "sf.common.resources.ContentManagerResolver", "ContentManagerResolver.hx"}, new int[]{1981972957}, new double[]{((double) (140) )}));
				global::momo.lang.Tuple2<object, object> tuple = ((global::momo.lang.Tuple2<object, object>) (global::momo.lang.Tuple2<object, object>.__hx_cast<object, object>(((global::momo.lang.Tuple2) (global::momo.cs._CsDictionary.CsDictionary_Impl_.get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._contentById))), ((string) (id))).value) ))) );
				if (((tuple != default(global::momo.lang.Tuple2<object, object>)) && (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (tuple.item2) ))) != default(global::haxe.ds.StringMap<object>)))))
				{
					global::haxe.ds.StringMap<object> loadedContent = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (tuple.item2) ))) );
					global::Array<object> idsToDelete = new global::Array<object>(new object[]{});
					global::haxe.IMap<object, object> dictionary = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(loadedContent)) );
					if ((dictionary == default(global::haxe.IMap<object, object>)))
					{
						throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.ArgumentNullException("dictionary cannot be null", "dictionary", default(global::momo.cs.errors.CsException)));
					}
					
					// Matching keys are gathered first and removed in a second pass, so the map is
					// not modified while its key iterator is live.
					object keys = dictionary.keys();
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, default(global::Array<object>))))
					{
						object itemPath = global::haxe.lang.Runtime.callField(keys, "next", 1224901875, default(global::Array<object>));
						string path_0 = global::haxe.lang.Runtime.toString(itemPath);
						if (this.checkIfPathMatches(path_0, mustMatch, mustNotMatch))
						{
							idsToDelete.push(path_0);
						}
						
					}
					
					int i = 0;
					while (((int) (i) < idsToDelete.length))
					{
						string actualId = global::haxe.lang.Runtime.toString(idsToDelete[((int) (i) )]);
						     ++i;
						// An item attached to a parent is detached, unloaded and disposed. An item
						// without a parent is only dropped from the map.
						global::Evtero.Content.IHierarchicContentManager content = ((global::Evtero.Content.IHierarchicContentManager) (global::momo.cs._CsDictionary.CsDictionary_Impl_.get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(loadedContent))), ((string) (actualId))).value) );
						if (((global::Evtero.Content.IHierarchicContentManager) (global::haxe.lang.Runtime.getField(((object) (content) ), "Parent", 571636042, true)) != default(global::Evtero.Content.IHierarchicContentManager)))
						{
							((global::Evtero.Content.IHierarchicContentManager) (global::haxe.lang.Runtime.getField(((object) (content) ), "Parent", 571636042, true)) ).RemoveChild(content);
							content.UnloadHierarchy();
							((global::System.IDisposable) (content) ).Dispose();
						}
						
						global::momo.cs._CsDictionary.CsDictionary_Impl_.remove<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(loadedContent))), ((string) (actualId)));
					}
					
				}
				
				cb.__hx_invoke0_o();
			}
		}
		
		
		/// <summary>
		/// Averages completion over the listed packages. A package with a loader counts 1 when the
		/// loader reports completed and its progress otherwise, a package in _loadedPackages adds
		/// 1, and an unknown package adds 0. For example, ['a','b'] with 'a' loaded and 'b' at
		/// progress 0.5 gives (1 + 0.5) / 2 = 0.75.
		/// </summary>
		public virtual double getPackagesProgress(global::Array<object> packages)
		{
			unchecked
			{
				double value = 0.0;
				{
					int i = 0;
					while (((int) (i) < packages.length))
					{
						string packageId = global::haxe.lang.Runtime.toString(packages[((int) (i) )]);
						     ++i;
						if (this._packageLoadersMap.exists(packageId))
						{
							global::evtero.platform.mobile.loaders.BatchLoader loader = ((global::evtero.platform.mobile.loaders.BatchLoader) (this._packageLoadersMap.get(packageId).value) );
							value += ((double) (((loader.isCompleted) ? ((double) (1) ) : ((double) (loader.get_progress()) ))) );
						}
						
						if ((this._loadedPackages.indexOf(packageId, default(global::haxe.lang.Null<int>)) != -1))
						{
							++value;
						}
						
					}
					
				}
				
				// An empty list gives 0 instead of dividing by zero.
				return (((packages.length == 0)) ? ((double) (0) ) : ((double) (((value) / ((double) (packages.length) ))) ));
			}
		}
		
		
		/// <summary>
		/// A path passes when it ends with every suffix in mustMatch and with none of those in
		/// mustNotMatch; a null or empty list puts no constraint on its side. For example,
		/// 'ui/menu_hd' passes with mustMatch ['_hd'] but fails when '_hd' is in mustNotMatch. The
		/// test uses String.EndsWith(string), which compares culture-sensitively.
		/// </summary>
		public virtual bool checkIfPathMatches(string path, global::Array<object> mustMatch, global::Array<object> mustNotMatch)
		{
			unchecked
			{
				bool result = true;
				if (((mustMatch != default(global::Array<object>)) && ((mustMatch.length > 0))))
				{
					{
						int i = 0;
						while (((int) (i) < mustMatch.length))
						{
							string pathSuffix = global::haxe.lang.Runtime.toString(mustMatch[((int) (i) )]);
							     ++i;
							if ((!(path.EndsWith(pathSuffix))))
							{
								result = false;
								break;
							}
							
						}
						
					}
					
				}
				
				if (((mustNotMatch != default(global::Array<object>)) && ((mustNotMatch.length > 0))))
				{
					{
						int j = 0;
						while (((int) (j) < mustNotMatch.length))
						{
							string pathSuffix1 = global::haxe.lang.Runtime.toString(mustNotMatch[((int) (j) )]);
							     ++j;
							if (path.EndsWith(pathSuffix1))
							{
								result = false;
								break;
							}
							
						}
						
					}
					
				}
				
				return result;
			}
		}
		
		
	}
}
