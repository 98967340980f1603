namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// Helpers for reel data: turning line-major data into reels, and finding which drawn symbol
	/// stands at each reel and line of the win tapes.
	/// </summary>
	public class SlotGameReelUtils : global::haxe.lang.HxObject
	{
		public SlotGameReelUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGameReelUtils()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelUtils.__hx_ctor_lorvinor_gametable_slotMachine_slotGame_models_SlotGameReelUtils(this);
		}
		
		
		public static void __hx_ctor_lorvinor_gametable_slotMachine_slotGame_models_SlotGameReelUtils(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelUtils __hx_this)
		{
		}
		
		
		/// <summary>
		/// result[reel][line] = lines[line][reel], for reelsCount reels of symbolsPerReel lines.
		/// </summary>
		public static global::Array<object> convertToReelFormat(global::Array<object> lines, int reelsCount, int symbolsPerReel)
		{
			global::Array<object> reels = new global::Array<object>(new object[]{});
			int reel = 0;
			while (( reel < reelsCount ))
			{
				global::Array<int> reelData = new global::Array<int>(new int[]{});
				int line = 0;
				while (( line < symbolsPerReel ))
				{
					reelData.push(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (lines[line]) ))) )[reel]);
					++line;
				}
				
				reels.push(reelData);
				++reel;
			}
			
			return reels;
		}
		
		
		/// <summary>
		/// Fills winTapesToSymbols[reel][line] with the index in drawableSymbols of the symbol drawn
		/// at that reel and line, for every reel and line of winTapes; -1 where none is.
		/// </summary>
		public static void mapWinLinesToSymbols(global::Array<object> drawableSymbols, global::Array<object> winTapes, global::Array<object> winTapesToSymbols)
		{
			int reel = 0;
			while (( reel < winTapes.length ))
			{
				global::Array<int> tape = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (winTapes[reel]) ))) );
				global::Array<int> symbols = new global::Array<int>(new int[]{});
				int line = 0;
				while (( line < tape.length ))
				{
					int found = -1;
					int i = 0;
					while (( i < drawableSymbols.length ))
					{
						global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel symbol = ((global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel) (drawableSymbols[i]) );
						if (( ( ( symbol != null ) && ( symbol.reelIndex == reel ) ) && ( symbol.lineIndex == line ) ))
						{
							found = i;
							break;
						}
						
						++i;
					}
					
					symbols.push(found);
					++line;
				}
				
				winTapesToSymbols[reel] = symbols;
				++reel;
			}
			
		}
	}
}
