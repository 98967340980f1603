/*
 * Draws a chosen set of reel symbols with a pulsing win animation and signals when each run of
 * that animation ends. startWinAnimation stores the symbol indices and starts a
 * SymbolAnimationModel. On every drawSymbols call the model first receives the frame's total time,
 * then either finishes or advances its scale and colour values. Those values are applied to each
 * listed symbol's animated node before it is drawn. When the model can finish, the run stops and
 * onAnimationCycleEnded is emitted, whereas stopWinAnimation stops it without a signal.
 */
using haxe.lang;
using System;

namespace lorvinor.gametable.slotMachine.slotGame.reels.render{
	public class SlotGameAnimatedSymbolRenderNode : lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolRenderNode<global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel> {
		
		public SlotGameAnimatedSymbolRenderNode(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {}
		
		
		/// <summary>
		/// Zero is passed as the base position; each symbol is placed later from its own
		/// SymbolModel position in drawSymbol.
		/// </summary>
		public SlotGameAnimatedSymbolRenderNode(global::Evtero.Game game) : base(game, global::Evtero.Vector2D.Zero){
			unchecked {
				this._animationModel = new global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel();
				this.onAnimationCycleEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			}
		}
		
		
		/// <summary>
		/// Only clears the model's started flag, so no signal is emitted and the next drawSymbols
		/// call returns before drawing anything.
		/// </summary>
		public virtual void stopWinAnimation() {
			unchecked {
				this._animationModel.stop();
			}
		}
		
		
		/// <summary>
		/// The list is kept by reference and read on every frame. start stamps the run from the
		/// time set by the previous drawSymbols call, so the run lasts animationTime from that
		/// frame.
		/// </summary>
		public virtual void startWinAnimation(global::Array<int> symbolsList) {
			unchecked {
				this._symbolsList = symbolsList;
				this._animationModel.start();
			}
		}
		
		
		public override void drawSymbols(global::Evtero.GameTime time, global::Evtero.Graphics.RenderContext renderContext) {
			unchecked {
				// This comes before the started check so the model's clock keeps moving while
				// idle. Without it, start would stamp a stale time and the first update could end
				// the run at once.
				this._animationModel.setTime(time.TotalTime);
				if ( ! (this._animationModel.started) ) {
					return ;
				}
				
				int symbolsLength = this.drawableSymbols.length;
				if (this._animationModel.started) {
					{
						// On the frame where time passes endTime, the run stops and the signal
						// fires. Because started is then false, the loop below draws nothing on
						// that frame.
						if (this._animationModel.isCanBeFinished()) {
							this._animationModel.stop();
							this.onAnimationStop();
						}
						else 
						{
							this._animationModel.updateAnimationStep();
						}
						
					}
					
				}
				
				// A null or empty list draws nothing, though the model above has still advanced or
				// finished.
				if (this._symbolsList == null || this._symbolsList.length == 0) {
					return ;
				}
				
				symbolsLength = this._symbolsList.length;
				{
					int __temp_idx92 = 0;
					while (( __temp_idx92 < symbolsLength )) {
						int i = __temp_idx92++;
						// Each entry must be a valid index into drawableSymbols.
						global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel model = this.drawableSymbols[this._symbolsList[i]];
						if (this._animationModel.started) {
							this.setColorMultiplier(model.animatedSymbol, this._animationModel.colorMultiplier);
							this.setScale(model.animatedSymbol, this._animationModel.scaleValue);
							// Only the listed symbols are drawn here, each through its animated
							// node with the shared colour and scale applied.
							this.drawSymbol(model, time, renderContext, new global::haxe.lang.Null<bool>(true, true));
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// A Null&lt;bool&gt; with no value counts as false, so the plain symbol node is used
		/// unless true is passed. The chosen node is moved to the model's position, updated against
		/// this node's transform and image models, and then drawn.
		/// </summary>
		public override void drawSymbol(global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolModel symbolModel, global::Evtero.GameTime time, global::Evtero.Graphics.RenderContext renderContext, global::haxe.lang.Null<bool> animated) {
			unchecked {
				bool animatedSymbol = ( animated.hasValue ? animated.value : false );
				global::Evtero.Scene.V3.AbstractNode symbol = ( animatedSymbol ? symbolModel.animatedSymbol : symbolModel.symbol );
				symbol.TransformModel.Position = symbolModel.position;
				symbol.Update(time, this.TransformModel, this._imageModels);
				((global::Evtero.Components.GameComponent) (symbol) ).Draw(renderContext);
			}
		}
		
		
		/// <summary>
		/// Calls stop again, which only resets the flag, and then notifies listeners. This is the
		/// only place that emits onAnimationCycleEnded.
		/// </summary>
		public virtual void onAnimationStop() {
			unchecked {
				this._animationModel.stop();
				this.onAnimationCycleEnded.emit();
			}
		}
		
		
		/// <summary>
		/// Writes into the colour offset of the symbol's first child, which must be a
		/// ColorCorrectionNode or the cast throws. The first two components get 0.8 times the
		/// multiplier and the third gets 1.25 times. The model's peak multiplier of 0.5 gives 0.4,
		/// 0.4 and 0.625, with the fourth component fixed at 1. A symbol with no children is left
		/// unchanged.
		/// </summary>
		public virtual void setColorMultiplier(global::Evtero.Scene.V3.AbstractNode symbol, double multiplier) {
			unchecked {
				if (( symbol.Children.Count == 0 )) {
					return ;
				}
				
				global::Evtero.Scene.V3.ColorCorrectionNode ccSlotSymbol = ((global::Evtero.Scene.V3.ColorCorrectionNode) ((object) (symbol.Children[0]) ) );
				global::Evtero.Models.ColorCorrectionModel cModel = ccSlotSymbol.ColorCorrectionModel;
				global::Evtero.ColorF color = new global::Evtero.ColorF(((float) (multiplier * 0.8) ), ((float) (multiplier * 0.8) ), ((float) (multiplier * 1.25) ), 1);
				cModel.ColorOffset = color;
			}
		}
		
		
		/// <summary>
		/// Applies one factor to both axes, so the symbol grows evenly; a value of 1.16 enlarges it
		/// by 16 percent.
		/// </summary>
		public virtual void setScale(global::Evtero.Scene.V3.AbstractNode symbol, double scale) {
			unchecked {
				{
					symbol.TransformModel.ScaleX = ((float) (scale) );
					symbol.TransformModel.ScaleY = ((float) (scale) );
				}
				
			}
		}
		
		
		/// <summary>
		/// The list arrives as an untyped Array and is converted with __hx_cast before it is
		/// stored.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 54156826:
					{
						this._symbolsList = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1708916388:
					{
						this._animationModel = ((global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel) (value) );
						return value;
					}
					
					
					case 2073585849:
					{
						this.onAnimationCycleEnded = ((global::momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 117651336:
					{
						return new global::haxe.lang.Closure(this, "setScale", 117651336);
					}
					
					
					case 1609951554:
					{
						return new global::haxe.lang.Closure(this, "setColorMultiplier", 1609951554);
					}
					
					
					case 1177306247:
					{
						return new global::haxe.lang.Closure(this, "onAnimationStop", 1177306247);
					}
					
					
					case 815868540:
					{
						return new global::haxe.lang.Closure(this, "drawSymbol", 815868540);
					}
					
					
					case 1550058103:
					{
						return new global::haxe.lang.Closure(this, "drawSymbols", 1550058103);
					}
					
					
					case 359206602:
					{
						return new global::haxe.lang.Closure(this, "startWinAnimation", 359206602);
					}
					
					
					case 710179434:
					{
						return new global::haxe.lang.Closure(this, "stopWinAnimation", 710179434);
					}
					
					
					case 54156826:
					{
						return ((object) (this._symbolsList) );
					}
					
					
					case 1708916388:
					{
						return this._animationModel;
					}
					
					
					case 2073585849:
					{
						return this.onAnimationCycleEnded;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// drawSymbol and drawSymbols are routed through Runtime.slowCallField, while the others
		/// are called directly with arguments taken from dynargs. The void calls return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 815868540:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1550058103:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 117651336:
					{
						this.setScale(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1609951554:
					{
						this.setColorMultiplier(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1177306247:
					{
						this.onAnimationStop();
						break;
					}
					
					
					case 359206602:
					{
						this.startWinAnimation(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 710179434:
					{
						this.stopWinAnimation();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_symbolsList");
				baseArr.push("_animationModel");
				baseArr.push("onAnimationCycleEnded");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Emitted from onAnimationStop each time a run reaches its end time.
		/// </summary>
		public global::momo.signals.SignalBase0 onAnimationCycleEnded;
		
		/// <summary>
		/// One model drives every listed symbol, so they all pulse in step.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.reels.render.SymbolAnimationModel _animationModel;
		
		/// <summary>
		/// Indices into drawableSymbols of the symbols to animate.
		/// </summary>
		public global::Array<int> _symbolsList;
		
	}
}
