namespace reelsengine
{
	/// <summary>
	/// Reel grid of the given size, one symbol per step, drawn at 60 frames a second from the
	/// grid's origin. Every reel speeds up along an ease-in curve and stops along a curve that runs
	/// a little past the stop and comes back.
	/// </summary>
	public class DefaultReelsConfig : global::haxe.lang.HxObject, global::reelsengine.IReelsConfig
	{
		public DefaultReelsConfig(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DefaultReelsConfig(global::Evtero.Vector2D slotSize, global::Evtero.Vector2D symbolSize, int reelCount, int lineCount)
		{
			global::reelsengine.DefaultReelsConfig.__hx_ctor_reelsengine_DefaultReelsConfig(this, slotSize, symbolSize, reelCount, lineCount);
		}
		
		
		public static void __hx_ctor_reelsengine_DefaultReelsConfig(global::reelsengine.DefaultReelsConfig __hx_this, global::Evtero.Vector2D slotSize, global::Evtero.Vector2D symbolSize, int reelCount, int lineCount)
		{
			__hx_this._slotSize = slotSize;
			__hx_this._symbolSize = symbolSize;
			__hx_this._reelCount = reelCount;
			__hx_this._lineCount = lineCount;
			__hx_this._offset = global::Evtero.Vector2D.Zero;
			__hx_this._fps = 60.0;
			__hx_this._startEasing = new global::reelsengine.DefaultReelsConfig_new_35__Fun();
			__hx_this._stopEasing = new global::reelsengine.DefaultReelsConfig_new_36__Fun();
		}
		
		
		public global::Evtero.Vector2D _slotSize;
		
		public global::Evtero.Vector2D _symbolSize;
		
		public global::Evtero.Vector2D _offset;
		
		public int _reelCount;
		
		public int _lineCount;
		
		public double _fps;
		
		public global::haxe.lang.Function _startEasing;
		
		public global::haxe.lang.Function _stopEasing;
		
		public virtual int get_lineCount()
		{
			return this._lineCount;
		}
		
		
		public virtual int get_reelCount()
		{
			return this._reelCount;
		}
		
		
		public virtual double get_fps()
		{
			return this._fps;
		}
		
		
		public virtual global::Evtero.Vector2D get_offset()
		{
			return this._offset;
		}
		
		
		public virtual global::Evtero.Vector2D get_symbolSize()
		{
			return this._symbolSize;
		}
		
		
		public virtual global::Evtero.Vector2D get_slotSize()
		{
			return this._slotSize;
		}
		
		
		public virtual global::haxe.lang.Function getStartEasing(int reelIndex)
		{
			return this._startEasing;
		}
		
		
		public virtual global::haxe.lang.Function getStopEasing(int reelIndex)
		{
			return this._stopEasing;
		}
	}
}
