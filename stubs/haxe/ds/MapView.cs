// Stand-in for Haxe's C# runtime (haxe.ds): a map seen through the IMap of other key and value types,
// as Haxe code sees a StringMap or IntMap through IMap<Dynamic, Dynamic>. Reads and writes go to the map
// itself, with keys and values converted on the way.
namespace haxe.ds
{
	public class MapView<NK, NV, K, V> : haxe.lang.HxObject, haxe.IMap<K, V>
	{
		readonly haxe.IMap<NK, NV> map;

		public MapView(haxe.IMap<NK, NV> map)
		{
			this.map = map;
		}

		public object haxe_IMap_cast<K_c, V_c>()
		{
			return this.map.haxe_IMap_cast<K_c, V_c>();
		}

		public haxe.lang.Null<V> @get(K k)
		{
			haxe.lang.Null<NV> v = this.map.@get(haxe.lang.Runtime.genericCast<NK>(k));
			return v.hasValue ? new haxe.lang.Null<V>(haxe.lang.Runtime.genericCast<V>(v.value), true) : default(haxe.lang.Null<V>);
		}

		public void @set(K k, V v)
		{
			this.map.@set(haxe.lang.Runtime.genericCast<NK>(k), haxe.lang.Runtime.genericCast<NV>(v));
		}

		public bool exists(K k)
		{
			return this.map.exists(haxe.lang.Runtime.genericCast<NK>(k));
		}

		public bool @remove(K k)
		{
			return this.map.@remove(haxe.lang.Runtime.genericCast<NK>(k));
		}

		public object keys()
		{
			return this.map.keys();
		}

		public object iterator()
		{
			return this.map.iterator();
		}

		public string toString()
		{
			return this.map.toString();
		}
	}
}
