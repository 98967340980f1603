namespace reelsengine
{
	/// <summary>
	/// Icons for a reels grid. An enumeration index mapped to a line shows that line's icon: the
	/// win tape's once one is set for the reel, the initial reels' before. Every other index takes
	/// the reel's next icon from its spin tape, round and round.
	/// </summary>
	public class DefaultIconEnumerator : global::haxe.lang.HxObject, global::reelsengine.IIconEnumerator
	{
		public DefaultIconEnumerator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DefaultIconEnumerator(int reelCount, int lineCount)
		{
			global::reelsengine.DefaultIconEnumerator.__hx_ctor_reelsengine_DefaultIconEnumerator(this, reelCount, lineCount);
		}
		
		
		public static void __hx_ctor_reelsengine_DefaultIconEnumerator(global::reelsengine.DefaultIconEnumerator __hx_this, int reelCount, int lineCount)
		{
			__hx_this._reelCount = reelCount;
			__hx_this._lineCount = lineCount;
			__hx_this._winTapes = new global::Array<object>(new object[]{});
			__hx_this._mappedLines = new global::Array<object>(new object[]{});
			__hx_this._spinPositions = new global::Array<int>(new int[]{});
			{
				int _g = 0;
				while (( _g < reelCount ))
				{
					int reel = _g++;
					__hx_this._mappedLines[reel] = new global::haxe.ds.IntMap<int>();
					__hx_this._spinPositions[reel] = 0;
				}
				
			}
			
		}
		
		
		public int _reelCount;
		
		public int _lineCount;
		
		/// <summary>
		/// Line-major: [line][reel].
		/// </summary>
		public global::Array<object> _initialReels;
		
		/// <summary>
		/// One tape per reel.
		/// </summary>
		public global::Array<object> _spinedReels;
		
		/// <summary>
		/// One tape per reel, indexed by line.
		/// </summary>
		public global::Array<object> _winTapes;
		
		/// <summary>
		/// Per reel, the line each mapped enumeration index stands at.
		/// </summary>
		public global::Array<object> _mappedLines;
		
		public global::Array<int> _spinPositions;
		
		public virtual void setInitialReels(global::Array<object> initialReels)
		{
			this._initialReels = initialReels;
		}
		
		
		public virtual void setSpinedReels(global::Array<object> spinedReels)
		{
			this._spinedReels = spinedReels;
		}
		
		
		public virtual void setWinTapes(int reel, object tapes)
		{
			this._winTapes[reel] = tapes;
		}
		
		
		public virtual void setMappedWinIndex(int reel, int line, uint enumerationId)
		{
			((global::haxe.ds.IntMap<int>) (this._mappedLines[reel]) ).@set(((int) (enumerationId) ), line);
		}
		
		
		public virtual int getNext(int reelIndex, uint entityEnumerationIndex)
		{
			global::haxe.lang.Null<int> line = ((global::haxe.ds.IntMap<int>) (this._mappedLines[reelIndex]) ).@get(((int) (entityEnumerationIndex) ));
			if (line.hasValue)
			{
				global::Array<int> winTape = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._winTapes[reelIndex]) ))) );
				if (( ( winTape != null ) && ( line.@value < winTape.length ) ))
				{
					return winTape[line.@value];
				}
				
				if (( ( this._initialReels != null ) && ( line.@value < this._initialReels.length ) ))
				{
					return ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._initialReels[line.@value]) ))) )[reelIndex];
				}
				
			}
			
			global::Array<int> spinTape = ( ( this._spinedReels == null ) ? (null) : (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._spinedReels[reelIndex]) ))) )) );
			if (( ( spinTape == null ) || ( spinTape.length == 0 ) ))
			{
				return 0;
			}
			
			int position = this._spinPositions[reelIndex];
			this._spinPositions[reelIndex] = ( ( position + 1 ) % spinTape.length );
			return spinTape[position];
		}
	}
}
