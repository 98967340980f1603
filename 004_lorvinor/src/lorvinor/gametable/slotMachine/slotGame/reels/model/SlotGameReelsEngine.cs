/*
 * Reel engine that, after each base frame update, mirrors every reel entity into a SymbolModel for
 * the render nodes to draw. updateSymbols sizes the symbol list on its first run. On every frame
 * it copies position, reel index, line index and visibility from the entity components. It
 * resolves the still and animated icon nodes by name from the icons view only when an entity's
 * drawable id changes. The static render node owns the list and the animated node receives the
 * same instance, so both draw from identical models.
 */
namespace lorvinor.gametable.slotMachine.slotGame.reels.model
{
	/// <summary>
	/// The slot game's reel engine. After every frame of the engine it shows each reel entity as a
	/// symbol: the icon node of the entity's drawable (and its animated twin) from the icons view,
	/// drawn at the entity's position. The symbols are one list, one per entity in the engine's
	/// order, shared by the still and the animated render nodes.
	/// </summary>
	public class SlotGameReelsEngine : global::reelsengine.ReelEngineBase
	{
		public SlotGameReelsEngine(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SlotGameReelsEngine(global::Evtero.Game game, global::reelsengine.IReelsConfig config, global::reelsengine.IIconEnumerator iconEnumerator, global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode staticRenderNode, global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode animationRenderNode, global::heat.views.ext.slotMachine.slot.SceneIconsView icons) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameReelsEngine.__hx_ctor_pf_gametable_slotMachine_slotGame_reels_model_SlotGameReelsEngine(this, game, config, iconEnumerator, staticRenderNode, animationRenderNode, icons);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_reels_model_SlotGameReelsEngine(global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameReelsEngine __hx_this, global::Evtero.Game game, global::reelsengine.IReelsConfig config, global::reelsengine.IIconEnumerator iconEnumerator, global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode staticRenderNode, global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode animationRenderNode, global::heat.views.ext.slotMachine.slot.SceneIconsView icons)
		{
			// The base constructor runs first with a null optional int; the render nodes and icons
			// view are then kept for updateSymbols.
			global::reelsengine.ReelEngineBase.__hx_ctor_reelsengine_ReelEngineBase(__hx_this, game, config, iconEnumerator, default(global::haxe.lang.Null<int>));
			__hx_this._staticRenderNode = staticRenderNode;
			__hx_this._animationRenderNode = animationRenderNode;
			__hx_this._icons = icons;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameSymbolRenderNode _staticRenderNode;
		
		public global::lorvinor.gametable.slotMachine.slotGame.reels.render.SlotGameAnimatedSymbolRenderNode _animationRenderNode;
		
		public global::heat.views.ext.slotMachine.slot.SceneIconsView _icons;
		
		public override void update(global::Evtero.GameTime time)
		{
			base.update(time);
			// Symbols are refreshed after base.update, so they reflect the entity state of this
			// frame.
			this.updateSymbols();
		}
		
		
		/// <summary>
		/// Fills the symbol list on the first frame, then keeps each symbol on its entity.
		/// </summary>
		public virtual void updateSymbols()
		{
			global::Evtero.Entities.Engine engine = this.get_entitiesEngine();
			global::Array<global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel> symbols = this._staticRenderNode.drawableSymbols;
			// An empty list marks the first call, and it is filled with one blank model per
			// entity; its size is fixed from the entity count at that moment.
			if (( symbols.length == 0 ))
			{
				int _g = 0;
				while (( _g < engine.Entities.Count ))
				{
					++_g;
					symbols.push(new global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel());
				}
				
				// The animated node gets the same array object, so the updates below reach both
				// nodes.
				this._animationRenderNode.drawableSymbols = symbols;
			}
			
			// Component indexes are looked up once per frame and reused for every entity.
			global::Evtero.Entities.Index position = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.POSITION);
			global::Evtero.Entities.Index reelIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.REEL_INDEX);
			global::Evtero.Entities.Index lineIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.LINE_INDEX);
			global::Evtero.Entities.Index drawableIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.DRAWABLE_INDEX);
			global::Evtero.Entities.Index visible = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.VISIBLE);
			int i = 0;
			while (( i < engine.Entities.Count ))
			{
				global::Evtero.Entities.Entity entity = engine.Entities[i];
				// Models pair with entities by position i, so the engine's entity order must stay
				// stable from frame to frame.
				global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel model = symbols[i];
				++i;
				model.position = entity.Get<global::Evtero.Vector2D>(position);
				model.reelIndex = entity.Get<int>(reelIndex);
				model.lineIndex = entity.Get<int>(lineIndex);
				model.visible = entity.Get<bool>(visible);
				int iconId = entity.Get<int>(drawableIndex);
				// Icons are looked up only when the drawable id changes, so a symbol that keeps
				// its id skips the reflection lookups.
				if (( iconId != model.iconId ))
				{
					model.iconId = iconId;
					// Nodes are fetched by field name: id 7 reads icon_7 and anim_7 from the icons
					// view. A missing field yields null, which drawSymbol skips.
					model.symbol = ((global::Evtero.Scene.V3.AbstractNode) (global::Reflect.field(this._icons, ( "icon_" + iconId ))) );
					model.animatedSymbol = ((global::Evtero.Scene.V3.AbstractNode) (global::Reflect.field(this._icons, ( "anim_" + iconId ))) );
				}
				
			}
			
		}
	}
}
