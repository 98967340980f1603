/*
 * Draws one solid black quad over the fade rectangle. The quad's alpha comes from fade, and it is
 * blended with the alpha-blend state and _effect. The batch states are pushed before drawing and
 * popped afterward, so the surrounding render state is restored. When no rectangle has been set,
 * the rectangle falls back to the game's current projection.
 */
using System;

namespace evtero.ext.scene._FadeSceneObject
{
	public partial class FadeSceneObjectBG : global::Evtero.Scene.V3.AbstractNode
	{
		public override void Draw(global::Evtero.Graphics.RenderContext renderContext) {
			global::Evtero.Graphics.Batching.BatchStates tmp = renderContext.BatchStateManager.PeekStates();
			global::Evtero.Graphics.RenderSupport tmp1 = this._renderSupport;
			global::Evtero.Graphics.BlendStatesManager tmp2 = tmp1.BlendStatesManager;
			// The peeked states are modified and then pushed as a new level, which PopStates
			// removes at the end of Draw.
			tmp.BlendState = tmp2.AlphaBlend;
			tmp.Effect = this._effect;
			renderContext.BatchStateManager.PushStates(tmp);
			global::Evtero.Graphics.Batching.IQuadBatch batch = renderContext.QuadBatch;
			// No texture is bound, so the quad is drawn with colour only.
			batch.BeginBatch(default(global::Evtero.Graphics.Texture2D), 1);
			global::Evtero.Vector2D origin = this.TransformModel.Origin;
			global::Evtero.Matrix2D transform = this.TransformModel.WorldTransform.Transform;
			global::Evtero.Color color;
			// The alpha is truncated from 255 × fade. For example, fade 0.5 gives 127.5, which
			// becomes 127; fade 1 gives 255.
			color = new global::Evtero.Color(((byte) (0) ), ((byte) (0) ), ((byte) (0) ), ((byte) (((int) (( 255.0 * this.fade )) )) ));
			global::Evtero.RectangleF rect = this.get_fadeRectangle();
			batch.AddQuad(ref rect, 0f, 0f, 0f, 0f, ref origin, ref transform, ref color);
			renderContext.BatchStateManager.PopStates();
		}
		
		
		public virtual global::Evtero.RectangleF get_fadeRectangle() {
			// A rectangle equal to the default RectangleF counts as unset, so setting that value
			// makes the fill cover the current projection instead.
			if (!( this._rectangle.Equals(((global::Evtero.RectangleF) (default(global::Evtero.RectangleF)) )) )) {
				return this._rectangle;
			}
			return global::evtero.ext.GameExtensions.getCurrentProjection(this.Game);
		}
		
		
		public virtual global::Evtero.RectangleF set_fadeRectangle(global::Evtero.RectangleF value) {
			this._rectangle = value;
			return value;
		}
		
		
		public double fade;
		
		public global::Evtero.RectangleF _rectangle;
		
		public global::Evtero.Graphics.Effects.Effect _effect;
		
		public global::Evtero.Graphics.RenderSupport _renderSupport;
		
	}
}
