namespace reelsengine.utils.cache
{
	/// <summary>
	/// The entities of each reel, kept twice: all of them in the order they were stored (what
	/// __get_1 returns, the cache's own array), and by the line each was last stored at. Lines may
	/// be negative (the rows above the visible ones).
	/// </summary>
	public class DefaultEntityCache : global::haxe.lang.HxObject, global::reelsengine.IEntityCache
	{
		public DefaultEntityCache(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DefaultEntityCache(int reelCount)
		{
			global::reelsengine.utils.cache.DefaultEntityCache.__hx_ctor_reelsengine_utils_cache_DefaultEntityCache(this, reelCount);
		}
		
		
		public static void __hx_ctor_reelsengine_utils_cache_DefaultEntityCache(global::reelsengine.utils.cache.DefaultEntityCache __hx_this, int reelCount)
		{
			__hx_this._reels = new global::Array<object>(new object[]{});
			__hx_this._lines = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				while (( _g < reelCount ))
				{
					int reel = _g++;
					__hx_this._reels[reel] = new global::Array<object>(new object[]{});
					__hx_this._lines[reel] = new global::haxe.ds.IntMap<object>();
				}
				
			}
			
		}
		
		
		public global::Array<object> _reels;
		
		public global::Array<object> _lines;
		
		public virtual global::Evtero.Entities.Entity __get_2(int reelIndex, int lineIndex)
		{
			return ((global::Evtero.Entities.Entity) (((global::haxe.ds.IntMap<object>) (this._lines[reelIndex]) ).@get(lineIndex).@value) );
		}
		
		
		public virtual global::Evtero.Entities.Entity __set(int reelIndex, int lineIndex, global::Evtero.Entities.Entity @value)
		{
			global::Array<object> entities = ((global::Array<object>) (this._reels[reelIndex]) );
			if (( entities.indexOf(@value, default(global::haxe.lang.Null<int>)) == -1 ))
			{
				entities.push(@value);
			}
			
			((global::haxe.ds.IntMap<object>) (this._lines[reelIndex]) ).@set(lineIndex, @value);
			return @value;
		}
		
		
		public virtual global::Array<object> __get_1(int reelIndex)
		{
			return ((global::Array<object>) (this._reels[reelIndex]) );
		}
	}
}
