/*
 * Keeps a registry of hierarchical content managers, built per package by
 * ResourceHierarchyBuilder, and counts how many owners hold each one so a manager can be unloaded
 * once nothing in its subtree is in use. The constructor builds the default package. buildPackage
 * then stores each manager from the builder in _map, wrapped in a Counter, and stores the
 * package's root manager in _rootManagers. getOwnedContentManager increments a Counter and returns
 * an OwnedResource whose Dispose decrements it and calls unload. unload climbs the Parent chain to
 * the highest ancestor whose whole subtree has zero usage and unloads that one. The Function
 * subclasses at the end are the callbacks this flow passes around, and they share a one-element
 * Counter array with the method that created them.
 */
using global::System;
namespace sydenor.common.resources
{
	public class ResourceManager : global::hxautofac.IInjectable, global::System.IDisposable {
		
		/// <summary>
		/// Order matters here: both maps and the resolver must be assigned before buildPackage
		/// runs, and the default package must be built before its root manager can be read back out
		/// of _rootManagers.
		/// </summary>
		public ResourceManager(global::Evtero.Game game, global::sydenor.common.resources.ContentManagerResolver contentManagerResolver, string defaultPackageName) {
			this._disposed = false;
			this.downloadFromServer = false;
			// A null package name falls back to "lobby", so the default package always has a key
			// in _rootManagers after buildPackage.
			if (string.Equals(defaultPackageName, default(string))) {
				defaultPackageName = "lobby";
			}
			global::sydenor.common.resources.ResourceManager._log.info_2(new global::haxe.lang.Null<int>(2099200, true), "Building content manager hierarchy...", default(global::Array), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{43}));
			this._contentManagerResolver = contentManagerResolver;
			this._game = game;
			this._map = new global::haxe.ds.StringMap<object>();
			this._rootManagers = new global::haxe.ds.StringMap<object>();
			this.buildPackage(defaultPackageName, default(string));
			// Reads back the root manager that buildPackage just stored under the package name;
			// this is the same object the builder exposed through get_contentMgr.
			this._rootContentManager = ((global::Evtero.Content.IHierarchicContentManager) (global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._rootManagers))), defaultPackageName).value) );
			// The height comes from a setting string rather than from any loaded content, so it is
			// known as soon as construction finishes.
			this.coordinateSystemHeight = this.determineCoordinateSystem();
			global::sydenor.common.resources.ResourceManager._log.info_2(new global::haxe.lang.Null<int>(2099200, true), "Building content manager hierarchy... OK", default(global::Array), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{53}));
		}
		
		
		/// <summary>
		/// Builds one package's manager tree and merges it into the registry; childPackageName is
		/// used only in the disposal assertion text and in the conflict error message. Calling it
		/// again for the same package replaces the _rootManagers entry, but existing _map entries
		/// keep their original Counter.
		/// </summary>
		public virtual void buildPackage(string packageName, string childPackageName) {
			this.assertNotDiposed(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("buildPackage", " "), packageName), " "), childPackageName));
			// A fresh builder is created per call, so managers from two builds of the same package
			// are distinct objects and will trip the conflict check below.
			global::sydenor.common.resources.ResourceHierarchyBuilder resourceHierarchyBuilder = new global::sydenor.common.resources.ResourceHierarchyBuilder(this._game, this._contentManagerResolver);
			resourceHierarchyBuilder.build(packageName);
			global::haxe.IMap<object, object> dictionary = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._rootManagers)));
			string key = packageName;
			global::Evtero.Content.IHierarchicContentManager value = resourceHierarchyBuilder.get_contentMgr();
			key = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(dictionary))), key));
			// Root manager per package; Dispose later walks these values to dispose every tree.
			dictionary.@set(key, value);
			global::haxe.IMap<object, object> dictionary1 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(resourceHierarchyBuilder.get_map())));
			object dictionary1_keys__006__ = null;
			// A null map from the builder is reported as a wrapped ArgumentNullException before
			// any key is read.
			if (dictionary1 == default(global::haxe.IMap)) {
				throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.ArgumentNullException) (new global::momo.cs.errors.ArgumentNullException("dictionary cannot be null", "dictionary", default(global::momo.cs.errors.CsException))) ));
			}
			dictionary1_keys__006__ = dictionary1;
			global::haxe.IMap dictionary1_keys__006__1 = ((global::haxe.IMap) (dictionary1_keys__006__) );
			object k_iterator__185 = dictionary1_keys__006__1.keys();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(k_iterator__185, "hasNext", 407283053, default(global::Array)))) {
				string k1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(k_iterator__185, "next", 1224901875, default(global::Array)));
				// The builder's root entry has a null or empty key, which is renamed per package
				// so roots of different packages do not collide. For example, package "lobby"
				// yields the key "lobby_root".
				string realKey = ( this.isRootPackage(k1) ) ? (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", packageName), "_root")) : (k1);
				// A new key gets a Counter starting at usage 0; an existing key is left untouched,
				// so the first registered manager wins and its usage count is preserved.
				if (!(global::momo.cs._CsDictionary.CsDictionary_Impl_.exists<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map))), realKey))) {
					global::haxe.IMap<object, object> dictionary2 = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map)));
					string key1 = realKey;
					global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager> value1 = new global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>(((global::Evtero.Content.IHierarchicContentManager) (global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(resourceHierarchyBuilder.get_map()))), k1).value) ));
					key1 = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(dictionary2))), key1));
					dictionary2.@set(key1, value1);
				}
				else {
					global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager> existingCounter = ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) (global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map))), realKey).value) );
					// Reference comparison: re-registering the very same manager is silent, while
					// a different object under the same key only logs an error and is not stored.
					if (((object) (existingCounter.resource) ) != ((object) (global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(resourceHierarchyBuilder.get_map()))), k1).value) )) {
						global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ERROR: Trying to override with different content manager: { realKey: ", realKey), ", key: "), k1), ", packageName: "), packageName), ", childPackageName: "), childPackageName), " }"), global::momo.Level.Error, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"buildPackage", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{73}));
					}
				}
			}
		}
		
		
		/// <summary>
		/// Null and empty keys both count as the package root.
		/// </summary>
		public virtual bool isRootPackage(string key) {
			return global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(key);
		}
		
		
		public virtual void addExternalResourcesAs(global::Evtero.Storage.IFileStorage storage, string id) {
			global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ResourceManager::addExternalResourcesAs WAS CALLED with \"", id), "\"(not implemented)!"), global::momo.Level.Warn, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addExternalResourcesAs", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{84}));
		}
		
		
		public virtual void removeExternalResource(string id) {
			global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ResourceManager::removeExternalResource WAS CALLED with \"", id), "\"(not implemented)!"), global::momo.Level.Warn, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"removeExternalResource", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{88}));
		}
		
		
		/// <summary>
		/// Returns the manager for a _map key together with a release handle; each call adds one to
		/// that key's usage count, and each Dispose of the returned OwnedResource takes one away.
		/// </summary>
		public virtual global::sydenor.common.resources.OwnedResource<global::Evtero.Content.IHierarchicContentManager> getOwnedContentManager(string path) {
			global::sydenor.common.resources.ResourceManager _gthis = this;
			this.assertNotDiposed(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getOwnedContentManager", " "), path));
			global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ResourceManager::getOwnedContentManager WAS CALLED with \"", path), "\"(STUB)!"), global::momo.Level.Debug, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getOwnedContentManager", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{93}));
			// The lookup hands its result to a callback object, not to a return value, so the
			// Counter is passed back through slot 0 of this array, which the callback and this
			// method share.
			global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager = new global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[1];
			bool exists = !(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map))), path, new global::sydenor.common.resources.ResourceManager_getOwnedContentManager_95__Fun(contentManager)));
			// The trace marks only the first owner. For example, two successive calls log once and
			// leave usageCount at 2.
			if ((contentManager[0].usageCount == 0)) {
				global::sydenor.common.resources.ResourceManager._log.trace(new global::haxe.lang.Null<int>(2048, true), global::momo.utils.FormatUtil.formatSingle("Taking \'{0}\'", path), default(global::Array), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getOwnedContentManager", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{101}));
			}
			contentManager[0].usageCount++;
			// The release callback keeps the same array and path, so it decrements this exact
			// Counter and unloads by this path when the count falls to zero or below.
			return new global::sydenor.common.resources.OwnedResource<global::Evtero.Content.IHierarchicContentManager>(contentManager[0].resource, new global::sydenor.common.resources.ResourceManager_getOwnedContentManager_104__Fun(path, contentManager, _gthis));
		}
		
		
		/// <summary>
		/// Same lookup as getOwnedContentManager but leaves usageCount unchanged; unload uses it to
		/// find the manager without taking ownership.
		/// </summary>
		public virtual global::Evtero.Content.IHierarchicContentManager getContentManagerUnsafe(string path) {
			this.assertNotDiposed(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getContentManagerUnsafe", " "), path));
			global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ResourceManager::getContentManagerUnsafe WAS CALLED with \"", path), "\"(STUB)!"), global::momo.Level.Debug, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getContentManagerUnsafe", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{115}));
			global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager = new global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[1];
			bool exists = !(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetValue<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map))), path, new global::sydenor.common.resources.ResourceManager_getContentManagerUnsafe_117__Fun(contentManager)));
			return contentManager[0].resource;
		}
		
		
		public virtual void unloadContentManager(string path) {
			this.assertNotDiposed(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unloadContentManager", " "), path));
			global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ResourceManager::unloadContentManager WAS CALLED with \"", path), "\"(not implemented)!"), global::momo.Level.Warn, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"unloadContentManager", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{127}));
		}
		
		
		/// <summary>
		/// Tests against _map keys, so a package root must be asked for by its renamed key, such as
		/// "lobby_root", and not by the empty key the builder used.
		/// </summary>
		public virtual bool contentManagerExists(string path) {
			this.assertNotDiposed(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("contentManagerExists", " "), path));
			global::momo.debug.Debug._logger.__log(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("ResourceManager::contentManagerExists WAS CALLED with \"", path), "\"(STUB)!"), global::momo.Level.Debug, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"contentManagerExists", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{132}));
			if (global::momo.cs._CsDictionary.CsDictionary_Impl_.containsKey<object, object>(((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map))), path)) {
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Disposes each root manager stored by buildPackage, then sets the flag that makes
		/// assertNotDiposed throw in the public lookup and build methods.
		/// </summary>
		public virtual void Dispose() {
			global::haxe.IMap<object, object> dictionary = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._rootManagers)));
			object dictionary_keys__006__ = null;
			if (dictionary == default(global::haxe.IMap)) {
				throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.ArgumentNullException) (new global::momo.cs.errors.ArgumentNullException("dictionary cannot be null", "dictionary", default(global::momo.cs.errors.CsException))) ));
			}
			dictionary_keys__006__ = dictionary;
			global::haxe.IMap dictionary_keys__006__1 = ((global::haxe.IMap) (dictionary_keys__006__) );
			// iterator() on a Haxe map yields values, so each item here is a root content manager,
			// not a package name.
			object k_iterator__185 = dictionary_keys__006__1.iterator();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(k_iterator__185, "hasNext", 407283053, default(global::Array)))) {
				global::Evtero.Content.IHierarchicContentManager contentManager = ((global::Evtero.Content.IHierarchicContentManager) (global::haxe.lang.Runtime.callField(k_iterator__185, "next", 1224901875, default(global::Array))) );
				((global::System.IDisposable) (contentManager) ).Dispose();
			}
			this._disposed = true;
		}
		
		
		/// <summary>
		/// Parses ResourceSettings.RESOURCE_HEIGHT as an integer; the constructor stores the result
		/// in coordinateSystemHeight.
		/// </summary>
		public virtual int determineCoordinateSystem() {
			global::sydenor.common.resources.ResourceManager._log.debug_2(new global::haxe.lang.Null<int>(2048, true), "Determine coordinate system", default(global::Array), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"determineCoordinateSystem", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{147}));
			return global::Std.parseInt(global::sydenor.common.resources.ResourceSettings.RESOURCE_HEIGHT).value;
		}
		
		
		/// <summary>
		/// Unloads only when neither the manager nor any descendant has owners. It then walks
		/// upward while the parent's whole subtree is also unused and unloads the topmost such
		/// ancestor. For example, with A parent of B parent of C, releasing C unloads A if B and A
		/// have no other used descendants. If A still has a used child D, it unloads B instead.
		/// </summary>
		public virtual void unload(string path) {
			global::Evtero.Content.IHierarchicContentManager contentManager = this.getContentManagerUnsafe(path);
			if (!(this.isSelfOrChildrenAreUsed(contentManager))) {
				global::sydenor.common.resources.ResourceManager._log.trace(new global::haxe.lang.Null<int>(6144, true), global::momo.utils.FormatUtil.formatSingle("Unloading \'{0}\'", path), default(global::Array), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"unload", "sydenor.common.resources.ResourceManager", "ResourceManager.hx"}, new int[]{1981972957}, new double[]{157}));
				global::Evtero.Content.IHierarchicContentManager parentWithNoWorkingChildren = contentManager;
				// Parent is read dynamically each step; the loop stops at a null Parent (the tree
				// root) or at the first ancestor with any used descendant.
				while (( ((global::Evtero.Content.IHierarchicContentManager) (global::haxe.lang.Runtime.getField(((object) (parentWithNoWorkingChildren) ), "Parent", 571636042, true)) )) != default(global::Evtero.Content.IHierarchicContentManager) && !(this.isSelfOrChildrenAreUsed(((global::Evtero.Content.IHierarchicContentManager) (global::haxe.lang.Runtime.getField(((object) (parentWithNoWorkingChildren) ), "Parent", 571636042, true)) )))) {
					parentWithNoWorkingChildren = ((global::Evtero.Content.IHierarchicContentManager) (global::haxe.lang.Runtime.getField(((object) (parentWithNoWorkingChildren) ), "Parent", 571636042, true)) );
				}
				parentWithNoWorkingChildren.UnLoad();
			}
		}
		
		
		/// <summary>
		/// Finds the Counter by a linear scan of _map comparing manager references, so each call
		/// costs one pass over every registered manager.
		/// </summary>
		public virtual int getUsageCount(global::Evtero.Content.IContentManager cm) {
			global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager> counter = default(global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>);
			global::haxe.IMap<object, object> dictionary = ((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(this._map)));
			object dictionary_iterator__006__ = null;
			if (dictionary == default(global::haxe.IMap)) {
				throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.ArgumentNullException) (new global::momo.cs.errors.ArgumentNullException("dictionary cannot be null", "dictionary", default(global::momo.cs.errors.CsException))) ));
			}
			dictionary_iterator__006__ = dictionary;
			global::haxe.IMap dictionary_iterator__006__1 = ((global::haxe.IMap) (dictionary_iterator__006__) );
			object iterator__007__iterator__179 = dictionary_iterator__006__1.iterator();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator__007__iterator__179, "hasNext", 407283053, default(global::Array)))) {
				global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager> counter1 = ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) (global::haxe.lang.Runtime.callField(iterator__007__iterator__179, "next", 1224901875, default(global::Array))) );
				if (((object) (counter1.resource) == ((object) (cm)))) {
					counter = counter1;
					break;
				}
			}
			// A manager reachable through the tree but absent from _map is reported as a
			// ResourceException carrying its tag; every node visited by isSelfOrChildrenAreUsed
			// must therefore be registered.
			if (( counter == default(global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) )) {
				throw global::haxe.lang.HaxeException.wrap(((global::sydenor.common.resources.ResourceException) (new global::sydenor.common.resources.ResourceException(global::momo.utils.FormatUtil.formatSingle("Returned CM {0} has modified hierarchy", global::haxe.lang.Runtime.callField(((object) (cm) ), "get_tag", 650978033, default(global::Array))), default(global::momo.cs.errors.CsException))) ));
			}
			return counter.usageCount;
		}
		
		
		/// <summary>
		/// Depth-first search that returns true at the first manager with usageCount above zero.
		/// Because each visited node triggers a full scan in getUsageCount, the cost grows with
		/// subtree size times registry size.
		/// </summary>
		public virtual bool isSelfOrChildrenAreUsed(global::Evtero.Content.IContentManager cm) {
			int counter = this.getUsageCount(cm);
			if (( counter > 0 )) {
				return true;
			}
			// Only hierarchical managers have Children; any other manager ends the search at
			// itself.
			global::Evtero.Content.IHierarchicContentManager hierarchicCm = ((bool) ((!(global::haxe.lang.Runtime.eq(((object) (cm) ), default(object))) && global::Std.@is(((object) (cm) ), ((object) (typeof(global::Evtero.Content.IHierarchicContentManager) )))))) ? (((global::Evtero.Content.IHierarchicContentManager) (((object) (cm) )) )) : (default(global::Evtero.Content.IHierarchicContentManager));
			if (( hierarchicCm != default(global::Evtero.Content.IHierarchicContentManager) )) {
				global::System.Collections.Generic.List<global::Evtero.Content.IHierarchicContentManager> hierarchies = ((global::System.Collections.Generic.List<global::Evtero.Content.IHierarchicContentManager>) (global::haxe.lang.Runtime.getField(((object) (hierarchicCm) ), "Children", 1243338079, true)) );
				global::wrappers.CsListIterator<global::Evtero.Content.IHierarchicContentManager> hierarchies_iterator__006__ = new global::wrappers.CsListIterator<global::Evtero.Content.IHierarchicContentManager>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Content.IHierarchicContentManager>) (hierarchies) ), ((int) (hierarchies.Count) ));
				while (hierarchies_iterator__006__.hasNext()) {
					global::Evtero.Content.IHierarchicContentManager child = hierarchies_iterator__006__.next();
					if (this.isSelfOrChildrenAreUsed(((global::Evtero.Content.IContentManager) (child) ))) {
						return true;
					}
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// Guards the public entry points after Dispose; the message passed in names the operation
		/// and its arguments, for example "getOwnedContentManager lobby_root".
		/// </summary>
		public virtual void assertNotDiposed(string errorMessage) {
			if (this._disposed) {
				throw global::haxe.lang.HaxeException.wrap(((global::momo.cs.errors.ObjectDisposedException) (new global::momo.cs.errors.ObjectDisposedException(errorMessage)) ));
			}
		}
		
		
		public bool downloadFromServer;
		
		/// <summary>
		/// Integer parsed from ResourceSettings.RESOURCE_HEIGHT during construction.
		/// </summary>
		public int coordinateSystemHeight;
		
		public bool _disposed;
		
		public global::Evtero.Content.IHierarchicContentManager _rootContentManager;
		
		/// <summary>
		/// Package name to that package's root IHierarchicContentManager, filled by buildPackage.
		/// </summary>
		public global::haxe.ds.StringMap<object> _rootManagers;
		
		/// <summary>
		/// Key from the hierarchy builder (root keys renamed to packageName_root) to a Counter that
		/// holds the manager and its owner count.
		/// </summary>
		public global::haxe.ds.StringMap<object> _map;
		
		public global::sydenor.common.resources.ContentManagerResolver _contentManagerResolver;
		
		public global::Evtero.Game _game;
		
		public static global::xlog.Logger _log;
		
		/// <summary>
		/// The logger is created once per type, before any instance logs during construction.
		/// </summary>
		static ResourceManager() {
			global::sydenor.common.resources.ResourceManager._log = ((global::xlog.Logger) (global::xlog.LogManager.get_instance().getLogger("ResourceManager", null)) );
		}
		
	}
}


namespace sydenor.common.resources
{
	/// <summary>
	/// Pairs a resource with the release action that runs on Dispose; for managers from
	/// getOwnedContentManager that action decrements the usage count and may unload.
	/// </summary>
	public class OwnedResource<T> : global::System.IDisposable {
		
		public OwnedResource(T resource, global::haxe.lang.Function onDisposeAction) {
			this.resource = resource;
			this._onDisposeAction = onDisposeAction;
		}
		
		
		/// <summary>
		/// Runs the stored action on each call; the class keeps no state of its own about earlier
		/// calls.
		/// </summary>
		public virtual void Dispose() {
			this._onDisposeAction.__hx_invoke0_o();
		}
		
		
		public T resource;
		
		public global::haxe.lang.Function _onDisposeAction;
		
	}
}


namespace sydenor.common.resources
{
	/// <summary>
	/// Mutable holder pairing a resource with its owner count; ResourceManager increments and
	/// decrements usageCount in place, so every holder of the same Counter sees the change.
	/// </summary>
	public class Counter<T> {
		
		public Counter(T resource) {
			// New registrations start with no owners, so a freshly built manager counts as unused
			// until someone takes it.
			this.usageCount = 0;
			this.resource = resource;
		}
		
		
		public T resource;
		
		public int usageCount;
		
	}
}


namespace sydenor.common.resources
{
	/// <summary>
	/// Built in two steps: the base is constructed with the EMPTY marker, then the static helper
	/// below performs the real initialization with message and inner exception.
	/// </summary>
	public class ResourceException : global::momo.cs.errors.CsException {
		
		/// <summary>
		/// Leaves the object uninitialized; the message constructor relies on this path and then
		/// fills the fields through the static helper.
		/// </summary>
		public ResourceException(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ResourceException(string message, global::momo.cs.errors.CsException inner) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::sydenor.common.resources.ResourceException.__hx_ctor_sf_common_resources_ResourceException(this, message, inner);
		}
		
		
		/// <summary>
		/// Forwards message and inner exception to CsException's own static initializer, so the
		/// base class fields are set exactly as for a plain CsException.
		/// </summary>
		public static void __hx_ctor_sf_common_resources_ResourceException(global::sydenor.common.resources.ResourceException __hx_this, string message, global::momo.cs.errors.CsException inner) {
			global::momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(((global::momo.cs.errors.CsException) (__hx_this) ), message, ((global::momo.cs.errors.CsException) (inner) ));
		}
		
	}
}


namespace sydenor.common.resources
{
	/// <summary>
	/// Callback given to tryGetValue in getOwnedContentManager; it stores the found Counter into
	/// the array it shares with that method.
	/// </summary>
	public class ResourceManager_getOwnedContentManager_95__Fun : global::haxe.lang.Function {
		
		public ResourceManager_getOwnedContentManager_95__Fun(global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager) : base(1, 0) {
			this.contentManager = contentManager;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Haxe calling convention can pass the argument in either slot; when the object
			// slot holds the undefined marker, the value is taken from the numeric slot instead.
			global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager> cm = ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) ((object) (__fn_float1) )) : ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) (__fn_dyn1))) ));
			this.contentManager[0] = cm;
			return default(object);
		}
		
		
		public global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager;
		
	}
}


namespace sydenor.common.resources
{
	/// <summary>
	/// Release action attached to an OwnedResource; it captures the path, the shared Counter slot
	/// and the manager so that releasing updates the same Counter that was taken.
	/// </summary>
	public class ResourceManager_getOwnedContentManager_104__Fun : global::haxe.lang.Function {
		
		public ResourceManager_getOwnedContentManager_104__Fun(string path, global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager, global::sydenor.common.resources.ResourceManager _gthis) : base(0, 0) {
			this.path = path;
			this.contentManager = contentManager;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			// Decrements first, so the unload check sees the count that remains after this
			// release. For example, with two owners the first release leaves 1 and does nothing,
			// and the second leaves 0 and calls unload(path).
			this.contentManager[0].usageCount--;
			if (( this.contentManager[0].usageCount <= 0 )) {
				bool noOtherOwners = ( this.contentManager[0].usageCount == 0 );
				// unload checks the whole subtree again, so reaching zero here does not unload
				// anything while a child manager is still owned.
				this._gthis.unload(this.path);
			}
			return default(object);
		}
		
		
		public string path;
		
		public global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager;
		
		public global::sydenor.common.resources.ResourceManager _gthis;
		
	}
}


namespace sydenor.common.resources
{
	/// <summary>
	/// Same write-back callback as the getOwnedContentManager one, used by getContentManagerUnsafe
	/// to receive the looked-up Counter.
	/// </summary>
	public class ResourceManager_getContentManagerUnsafe_117__Fun : global::haxe.lang.Function {
		
		public ResourceManager_getContentManagerUnsafe_117__Fun(global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager) : base(1, 0) {
			this.contentManager = contentManager;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Takes the value from the numeric slot when the object slot is the undefined marker,
			// as in the other lookup callback.
			global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager> cm = ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) ((object) (__fn_float1) )) : ((global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>) (__fn_dyn1))) ));
			this.contentManager[0] = cm;
			return default(object);
		}
		
		
		public global::sydenor.common.resources.Counter<global::Evtero.Content.IHierarchicContentManager>[] contentManager;
		
	}
}
