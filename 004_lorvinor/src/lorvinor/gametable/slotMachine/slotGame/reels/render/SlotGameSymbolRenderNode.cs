/*
 * Static symbol renderer: for each model passed down by SymbolRenderNode it skips hidden or
 * icon-less symbols, moves the icon node to the model's position, updates it under this node's
 * transform and draws it.
 */
namespace lorvinor.gametable.slotMachine.slotGame.reels.render
{
	/// <summary>
	/// Draws the reels: the still icon of every symbol that shows in the visible lines.
	/// </summary>
	public class SlotGameSymbolRenderNode : global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolRenderNode<global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel>
	{
		public SlotGameSymbolRenderNode(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SlotGameSymbolRenderNode(global::Evtero.Game game) : base(game, global::Evtero.Vector2D.Zero)
		{
		}
		
		
		public override void drawSymbol(global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel symbolModel, global::Evtero.GameTime time, global::Evtero.Graphics.RenderContext renderContext, global::haxe.lang.Null<bool> animated)
		{
			// The animated flag is not read here; a null symbol comes from a drawable id with no
			// matching icon_ field.
			if (( ! (symbolModel.visible) || ( symbolModel.symbol == null ) ))
			{
				return;
			}
			
			global::Evtero.Scene.V3.AbstractNode symbol = symbolModel.symbol;
			// One icon node can serve many symbols, so its position is set right before each
			// update and draw.
			symbol.TransformModel.Position = symbolModel.position;
			symbol.Update(time, this.TransformModel, this._imageModels);
			((global::Evtero.Components.GameComponent) (symbol) ).Draw(renderContext);
		}
	}
}
