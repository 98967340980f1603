namespace lorvinor.gametable.slotMachine.slotGame.reels.render
{
	/// <summary>
	/// One drawn reel symbol: the icon node and its animated twin for the icon shown, where it is
	/// drawn, and the reel and line it stands on.
	/// </summary>
	public class SymbolModel : global::haxe.lang.HxObject
	{
		public SymbolModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SymbolModel()
		{
			global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel.__hx_ctor_pf_gametable_slotMachine_slotGame_reels_render_SymbolModel(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_reels_render_SymbolModel(global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel __hx_this)
		{
			__hx_this.iconId = -1;
			__hx_this.reelIndex = 0;
			__hx_this.lineIndex = 0;
			__hx_this.visible = false;
			__hx_this.position = global::Evtero.Vector2D.Zero;
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode symbol;
		
		public global::Evtero.Scene.V3.AbstractNode animatedSymbol;
		
		public global::Evtero.Vector2D position;
		
		public int iconId;
		
		public int reelIndex;
		
		public int lineIndex;
		
		public bool visible;
	}
}
