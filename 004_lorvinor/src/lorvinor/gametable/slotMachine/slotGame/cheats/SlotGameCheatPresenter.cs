namespace lorvinor.gametable.slotMachine.slotGame.cheats
{
	/// <summary>
	/// The tester's side of the slot cheats, bound to the whole slot machine view. Only while the
	/// cheat model is enabled: the symbols a spin drew become the preset reels, a tap on a drawn
	/// symbol steps it to the next icon, and the reels show the preset, which the next spin sends
	/// as its cheat.
	/// </summary>
	public class SlotGameCheatPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		public SlotGameCheatPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotGameCheatPresenter(global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel cheatModel)
		{
			global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter.__hx_ctor_pf_gametable_slotMachine_slotGame_cheats_SlotGameCheatPresenter(this, cheatModel);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_cheats_SlotGameCheatPresenter(global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatPresenter __hx_this, global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel cheatModel)
		{
			__hx_this._cheatModel = cheatModel;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.cheats.SlotGameCheatModel _cheatModel;
		
		public global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view;
		
		public global::momo.system.EventListenerFilter _reelsTouchFilter;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual void initWithView(object view)
		{
			this.initWithView(((global::heat.views.ext.slotMachine.slot.SceneSlotMachineView) (view) ));
		}
		
		
		/// <summary>
		/// With cheats off nothing is listened to, so the reels and spins stay as the server draws them.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView view)
		{
			this.view = view;
			if ( ! (this._cheatModel.isCheatsEnabled) )
			{
				return;
			}
			
			this._cheatModel.onReelsDataReady.@add(new global::haxe.lang.Closure(this, "onReelsDataReady", 1086524351));
			this._reelsTouchFilter = new global::momo.system.EventListenerFilter(new global::haxe.lang.Closure(this, "onReelsTouched", 2082120260));
			view.iconsHolder.EventFilters.Add(this._reelsTouchFilter);
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.slotMachine.slot.SceneSlotMachineView);
		}
		
		
		/// <summary>
		/// The drawn symbols are copied into the per-reel preset, each at its reel and line, so the
		/// tester edits from what is on screen.
		/// </summary>
		public virtual void onReelsDataReady()
		{
			global::Array<object> symbols = this._cheatModel.drawableSymbols;
			int i = 0;
			while (( i < symbols.length ))
			{
				global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel symbol = ((global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel) (symbols[i]) );
				++i;
				if (( ( symbol != null ) && ( symbol.iconId >= 0 ) && ( symbol.reelIndex < this._cheatModel.reelsCount ) && ( symbol.lineIndex < this._cheatModel.symbolsPerReel ) ))
				{
					((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._cheatModel.symbolsReelsData[symbol.reelIndex]) ))) )[symbol.lineIndex] = symbol.iconId;
				}
			}
		}
		
		
		/// <summary>
		/// A touch on the reels steps the drawn symbol nearest to it to the next of the game's icons,
		/// then the reels show the preset and the next spin takes it.
		/// </summary>
		public virtual void onReelsTouched(global::Evtero.Events.Event e)
		{
			if ( ! (( e is global::Evtero.Events.TouchEvent )) )
			{
				return;
			}
			
			global::Evtero.Point location = ((global::Evtero.Events.TouchEvent) (e) ).Touch.Location;
			global::Evtero.Vector2D local = this.view.iconsHolder.CalculateWorldToLocal(new global::Evtero.Vector2D(((float) (location.X) ), ((float) (location.Y) )));
			global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel nearest = null;
			double nearestDistance = 0.0;
			global::Array<object> symbols = this._cheatModel.drawableSymbols;
			int i = 0;
			while (( i < symbols.length ))
			{
				global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel symbol = ((global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel) (symbols[i]) );
				++i;
				if (( ( symbol == null ) || ( symbol.iconId < 0 ) || ( symbol.reelIndex >= this._cheatModel.reelsCount ) || ( symbol.lineIndex >= this._cheatModel.symbolsPerReel ) ))
				{
					continue;
				}
				
				double dx = ( symbol.position.X - local.X );
				double dy = ( symbol.position.Y - local.Y );
				double distance = ( ( dx * dx ) + ( dy * dy ) );
				if (( ( nearest == null ) || ( distance < nearestDistance ) ))
				{
					nearest = symbol;
					nearestDistance = distance;
				}
			}
			
			if (( nearest == null ))
			{
				return;
			}
			
			global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams @params = ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (global::haxe.lang.Runtime.getField(this._cheatModel._reelsModel, "params", 1836776262, true)) );
			global::Array<int> reel = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._cheatModel.symbolsReelsData[nearest.reelIndex]) ))) );
			nearest.iconId = ( ( nearest.iconId + 1 ) % @params.iconsCount );
			reel[nearest.lineIndex] = nearest.iconId;
			this._cheatModel.onCheatReelsModified.emit();
			this._cheatModel.updateCheatData();
		}
		
		
		public virtual void Dispose()
		{
			if (( this._reelsTouchFilter != null ))
			{
				this.view.iconsHolder.EventFilters.Remove(this._reelsTouchFilter);
				this._reelsTouchFilter = null;
				this._cheatModel.onReelsDataReady.@remove(new global::haxe.lang.Closure(this, "onReelsDataReady", 1086524351));
			}
		}
		
		
	}
}
