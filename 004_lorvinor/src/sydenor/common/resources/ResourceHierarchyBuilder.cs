namespace sydenor.common.resources
{
	/// <summary>
	/// Takes the content-manager hierarchy of a loaded package from the resolver: its root manager
	/// and the managers of its folders by path, the root under "".
	/// </summary>
	public class ResourceHierarchyBuilder : global::haxe.lang.HxObject
	{
		public ResourceHierarchyBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ResourceHierarchyBuilder(global::Evtero.Game game, global::sydenor.common.resources.ContentManagerResolver contentManagerResolver)
		{
			global::sydenor.common.resources.ResourceHierarchyBuilder.__hx_ctor_sf_common_resources_ResourceHierarchyBuilder(this, game, contentManagerResolver);
		}
		
		
		public static void __hx_ctor_sf_common_resources_ResourceHierarchyBuilder(global::sydenor.common.resources.ResourceHierarchyBuilder __hx_this, global::Evtero.Game game, global::sydenor.common.resources.ContentManagerResolver contentManagerResolver)
		{
			__hx_this._game = game;
			__hx_this._contentManagerResolver = contentManagerResolver;
		}
		
		
		public global::Evtero.Game _game;
		
		public global::sydenor.common.resources.ContentManagerResolver _contentManagerResolver;
		
		public global::Evtero.Content.IHierarchicContentManager _contentMgr;
		
		public global::haxe.ds.StringMap<object> _map;
		
		/// <summary>
		/// A package that was not loaded has no hierarchy, which is a ResourceException.
		/// </summary>
		public virtual void build(string packageName)
		{
			global::momo.lang.Tuple2<object, object> tuple = this._contentManagerResolver.@get(packageName);
			if (( tuple == null ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::sydenor.common.resources.ResourceException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Package \'", packageName), "\' is not loaded"), default(global::momo.cs.errors.CsException)));
			}
			
			this._contentMgr = ((global::Evtero.Content.IHierarchicContentManager) (tuple.item1) );
			this._map = ((global::haxe.ds.StringMap<object>) (tuple.item2) );
		}
		
		
		public virtual global::Evtero.Content.IHierarchicContentManager get_contentMgr()
		{
			return this._contentMgr;
		}
		
		
		public virtual global::haxe.ds.StringMap<object> get_map()
		{
			return this._map;
		}
		
	}
}
