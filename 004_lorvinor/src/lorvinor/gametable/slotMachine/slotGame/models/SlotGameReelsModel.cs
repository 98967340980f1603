/*
 * Keeps the reel data and animation state of a slot game, and enforces the order in which the
 * view, the spin request and the animations may report progress. Each public step checks its
 * target state with canSwitchState and throws InvalidOperationException if the move is refused.
 * Otherwise it moves there through changeState, which checks again and then emits stateChanged. A
 * spin result arrives as winTapes and winLines, and gap icons at the reel edges are redrawn in
 * place. When the stop animation ends, the symbols of each win line and any visible scatters are
 * collected into winSymbols, while a timer drives onWinAnimationCycled until Dispose stops it.
 */
using System;
using global::System.Collections.Generic;
using global::haxe.lang;
using global::momo.cs;
using global::momo.cs.errors;
using global::momo.signals;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameReelsModel : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::lorvinor.gametable.slotMachine.slotGame.models.ISlotGameReelsModel, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Sets the shared logger and the scatter icon id that the scatter scan in
		/// stoppingAnimationFinished compares against.
		/// </summary>
		static SlotGameReelsModel()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log = global::xlog.LogManager.get_instance().getLogger("SlotGameReelsModel", null);
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel.SCATTER = 1;
		}
		
		
		/// <summary>
		/// Builds an instance without running the static initializer below, so every field keeps
		/// its C# default (state, arrays and signals all null) until something assigns them.
		/// </summary>
		public SlotGameReelsModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// initialReels is changed in place by the initializer, so the caller's array also sees the
		/// redrawn edge icons.
		/// </summary>
		public SlotGameReelsModel(global::Array<object> initialReels, global::Array<object> spinnedReels)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameReelsModel(this, initialReels, spinnedReels);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameReelsModel(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel __hx_this, global::Array<object> initialReels, global::Array<object> spinnedReels)
		{
			{
				int _g = 0;
				global::Array<object> this1 = new global::Array<object>();
				__hx_this.winSymbols = this1;
			}
			
			{
				int _g1 = 0;
				global::Array<object> this2 = new global::Array<object>();
				__hx_this.winTapesToSymbols = this2;
			}
			
			// Starts as an empty array rather than null; spinResultReceived later replaces it with
			// the list passed in.
			__hx_this.winLines = new global::Array<object>();
			__hx_this.spinType = default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType);
			// Every later state must be reachable from this one through canSwitchState.
			__hx_this.state = global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.None;
			__hx_this.onWinAnimationCycled = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.stateChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
			// Parameters are passed by position; the fields this class reads from them are
			// reelsCount, linesCount, gapIcon, iconsCount and bonusIcon.
			__hx_this.@params = new global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams(((int) (3) ), ((int) (5) ), ((int) (8) ), ((int) (0) ), ((int) (1) ));
			__hx_this.initialReels = initialReels;
			// Only the bonus icon is excluded, so a redrawn edge cell can become any icon in the
			// draw range except the gap icon and the bonus icon.
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel.replaceGapsInLines(__hx_this.initialReels, __hx_this.@params.gapIcon, __hx_this.@params.iconsCount, new global::Array<int>(new int[]{__hx_this.@params.bonusIcon}));
			__hx_this.spinnedReels = spinnedReels;
			// Stays null until spinResultReceived; spin also resets it to null.
			__hx_this.winTapes = default(global::Array<object>);
		}
		
		
		/// <summary>
		/// Works in place on a grid whose outer index is the line and inner index the reel. For
		/// each reel where the first two lines both show the gap icon, the first line's cell is
		/// redrawn; where the last two lines both show it, the last line's cell is redrawn.
		/// Example: with gap icon 0 and a reel reading 0,0,4,2,0 from top to bottom, only the top
		/// cell is redrawn, because the bottom pair is 2,0. The grid needs at least two lines.
		/// </summary>
		public static void replaceGapsInLines(global::Array<object> linesToReels, int gapIconId, int iconCount, global::Array<int> excludedIcons)
		{
			int linesCount = linesToReels.length;
			int reelsCount = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[0]) ))) ).length;
			global::System.Random rnd = global::momo.cs._Random.Random_Impl_._new();
			{
				int _g = 0;
				int _g1 = reelsCount;
				while (( _g < _g1 ))
				{
					int reelIndex = _g++;
					if (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[0]) ))) )[reelIndex]) ) == gapIconId )) && (( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[1]) ))) )[reelIndex]) ) == gapIconId ))))
					{
						// Draws from rnd.Next(iconCount - 1), which gives 0 to iconCount - 2,
						// until the value is neither the gap icon nor in excludedIcons. The loop
						// ends only if that range holds at least one such icon.
						while (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[0]) ))) )[reelIndex]) ) == gapIconId )) || (( ((int) (excludedIcons.indexOf(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[0]) ))) )[reelIndex], default(global::haxe.lang.Null<int>))) ) != -1 ))))
						{
							((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[0]) ))) )[reelIndex] = rnd.Next(( iconCount - 1 ));
						}
					}
					
					// Bottom edge check on lines linesCount - 1 and linesCount - 2 of this reel.
					// With exactly two lines, both checks test the same pair, so both edge cells
					// may be redrawn.
					if (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[( linesCount - 1 )]) ))) )[reelIndex]) ) == gapIconId )) && (( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[( linesCount - 2 )]) ))) )[reelIndex]) ) == gapIconId ))))
					{
						while (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[( linesCount - 1 )]) ))) )[reelIndex]) ) == gapIconId )) || (( ((int) (excludedIcons.indexOf(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[( linesCount - 1 )]) ))) )[reelIndex], default(global::haxe.lang.Null<int>))) ) != -1 ))))
						{
							((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (linesToReels[( linesCount - 1 )]) ))) )[reelIndex] = rnd.Next(( iconCount - 1 ));
						}
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Applies the same edge rule as replaceGapsInLines to the transposed layout. The first two
		/// and last two entries of each inner array are checked, and entry 0 or the last entry is
		/// redrawn. spinResultReceived passes winTapes, whose outer index stoppingAnimationFinished
		/// treats as the reel, so the redrawn cells are the top and bottom of each reel despite the
		/// local names.
		/// </summary>
		public static void replaceGapsInReels(global::Array<object> reelsToLines, int gapIconId, int iconCount, global::Array<int> excludedIcons)
		{
			int linesCount = reelsToLines.length;
			// The inner length is taken from entry 0 and used for every entry.
			int reelsCount = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[0]) ))) ).length;
			global::System.Random rnd = global::momo.cs._Random.Random_Impl_._new();
			{
				int _g = 0;
				int _g1 = linesCount;
				while (( _g < _g1 ))
				{
					int lineIndex = _g++;
					if (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[((int) (0) )]) ) == gapIconId )) && (( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[((int) (1) )]) ) == gapIconId ))))
					{
						while (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[0]) ) == gapIconId )) || (( ((int) (excludedIcons.indexOf(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[0], default(global::haxe.lang.Null<int>))) ) != -1 ))))
						{
							((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[0] = rnd.Next(( iconCount - 1 ));
						}
					}
					
					// Bottom pair is the last two entries of the same inner array; only the last
					// one is redrawn, using the same draw-until-valid loop.
					if (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[( reelsCount - 1 )]) ) == gapIconId )) && (( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[( reelsCount - 2 )]) ) == gapIconId ))))
					{
						while (((( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[( reelsCount - 1 )]) ) == gapIconId )) || (( ((int) (excludedIcons.indexOf(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[( reelsCount - 1 )], default(global::haxe.lang.Null<int>))) ) != -1 ))))
						{
							((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (reelsToLines[lineIndex]) ))) )[( reelsCount - 1 )] = rnd.Next(( iconCount - 1 ));
						}
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Restarts the win animation cycle. Any running timer is stopped first so that only one
		/// timer emits. The signal fires once at once, and a new timer with a 2650 ms interval
		/// emits onWinAnimationCycled again each time it runs. Dispose stops it.
		/// </summary>
		public virtual void startWinAnimation()
		{
			// Captured by the callback object that the timer runs.
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel _gthis = this;
			if (( this.winAnimationTimer != default(global::haxe.Timer) ))
			{
				this.winAnimationTimer.stop();
			}
			
			this.onWinAnimationCycled.emit();
			this.winAnimationTimer = new global::haxe.Timer(((int) (2650) ), default(global::haxe.lang.Null<bool>));
			this.winAnimationTimer.run = ((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel_startWinAnimation_60__Fun(_gthis)) );
		}
		
		
		/// <summary>
		/// Returns a one-element array holding winTapesToSymbols[reel][line], the same return shape
		/// as getWinlineSymbolsList.
		/// </summary>
		public virtual global::Array<int> getWinlineSymbol(int reel, int line)
		{
			int _g = 0;
			global::Array<int> this1 = new global::Array<int>(new int[]{});
			global::Array<int> symbolsIds = ((global::Array<int>) (this1) );
			((global::Array<int>) (symbolsIds) ).push(((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this.winTapesToSymbols[reel]) ))) )[line]) ));
			return ((global::Array<int>) (symbolsIds) );
		}
		
		
		/// <summary>
		/// Maps each position in a win line to a symbol id. Each entry in the line's symbols field
		/// is a flat position split by 3: row = floor(pos / 3) and column = pos - 3 * row. The id
		/// is read from winTapesToSymbols[column][row]. Example: position 7 gives row 2 and column
		/// 1, so the id comes from winTapesToSymbols[1][2]. Results keep the order of symbols.
		/// </summary>
		public virtual global::Array<int> getWinlineSymbolsList(int winLineId)
		{
			object winline = this.winLines[winLineId];
			int lineId = ((int) (global::haxe.lang.Runtime.getField_f(winline, "lineID", 1822440655, true)) );
			int _g = 0;
			global::Array<int> this1 = new global::Array<int>(new int[]{});
			global::Array<int> symbolsIds = ((global::Array<int>) (this1) );
			{
				int _g1 = 0;
				int _g2 = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (global::haxe.lang.Runtime.getField(winline, "symbols", 320585243, true)) ))) ).length;
				while (( _g1 < _g2 ))
				{
					int idx = _g1++;
					int iconId = ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (global::haxe.lang.Runtime.getField(winline, "symbols", 320585243, true)) ))) )[idx]) );
					// For non-negative positions, flooring the division by 3.0 equals integer
					// division, so column always falls in 0 to 2.
					int row = ((int) (global::System.Math.Floor(( iconId / 3.0 ))) );
					int column = ( iconId - ( 3 * row ) );
					int symbolId = ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this.winTapesToSymbols[column]) ))) )[row]) );
					((global::Array<int>) (symbolsIds) ).push(symbolId);
				}
				
			}
			
			return ((global::Array<int>) (symbolsIds) );
		}
		
		
		/// <summary>
		/// Begins a spin. The state check runs before any field changes, so a refused spin leaves
		/// the previous results untouched. The spin type is stored before changeState emits
		/// stateChanged, so listeners can already read it.
		/// </summary>
		public virtual void spin(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType spinType)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), ( ( "spin with spinType = " + ((string) (global::Std.@string(spinType)) ) ) + "." ), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"spin", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (89) )}));
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStarting)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "spin" )) + " in state = " )) + global::Std.@string(this.state) + "."));
			}
			
			global::Array<object> this1 = this.winSymbols;
			// splice(0, length) empties winSymbols without replacing it, so anyone holding the
			// same array object sees it empty.
			this1.splice(0, this1.length);
			this.winTapes = default(global::Array<object>);
			this.spinType = spinType;
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStarting);
		}
		
		
		/// <summary>
		/// Stops and drops the win animation timer; a second call does nothing because the field is
		/// already null.
		/// </summary>
		public virtual void Dispose()
		{
			if (( this.winAnimationTimer != default(global::haxe.Timer) ))
			{
				this.winAnimationTimer.stop();
				this.winAnimationTimer = default(global::haxe.Timer);
			}
			
		}
		
		
		/// <summary>
		/// Stores the result and moves the state according to how far the animation has got. If the
		/// spin-start animation is still running, the state only records that a result arrived.
		/// Otherwise stopping is chosen when allowed, then waiting for the timer. If neither is
		/// allowed it throws, after winTapes and winLines have already been overwritten.
		/// </summary>
		public virtual void spinResultReceived(global::Array<object> winTapes, global::Array<object> winLines)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), "spinResultReceived.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"spinResultReceived", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (109) )}));
			this.winTapes = winTapes;
			this.winLines = winLines;
			// Changes the caller's winTapes array in place.
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel.replaceGapsInReels(this.winTapes, this.@params.gapIcon, this.@params.iconsCount, new global::Array<int>(new int[]{this.@params.bonusIcon}));
			// Compares enum indices; a null state gives false here instead of throwing.
			if (global::haxe.lang.Runtime.eq(( (( this.state == default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) )) ? ((object) (default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState))) : ((object) (((global::haxe.lang.Enum) (this.state) ).index) ) ), global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStarting.index))
			{
				// startingAnimationFinished later sees this state and moves straight on to waiting
				// for the timer.
				this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStartingResultReceived);
			}
			else
			{
				if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping)) ))
				{
					if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinWaitingForTimerEnd)) ))
					{
						throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "spinResultReceived" )) + " in state = " )) + global::Std.@string(this.state) + "."));
					}
					
					this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinWaitingForTimerEnd);
				}
				else
				{
					this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// presetReelData is assigned before the check, so it holds the new data even when the call
		/// throws.
		/// </summary>
		public virtual void showPresetData(global::Array<object> reelData)
		{
			this.presetReelData = reelData;
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationShowPreset)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "showPresetData" )) + " in state = " )) + global::Std.@string(this.state) + "."));
			}
			
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationShowPreset);
		}
		
		
		/// <summary>
		/// No pre-check is needed: canSwitchState accepts AnimationToDefault from any state, so
		/// this transition is never refused.
		/// </summary>
		public virtual void showDefaultState()
		{
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationToDefault);
		}
		
		
		/// <summary>
		/// Marks the view as ready by moving to AnimationIdle; any state the table does not allow
		/// throws with this method's name in the message.
		/// </summary>
		public virtual void viewInitialized()
		{
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationIdle)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "viewInitialized" )) + " in state = " )) + global::Std.@string(this.state) + "."));
			}
			
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationIdle);
		}
		
		
		/// <summary>
		/// Asks the spin to stop. If the state is already AnimationSpinStopping it returns quietly,
		/// so repeated stop requests do not throw; any other state that cannot reach stopping
		/// throws.
		/// </summary>
		public virtual void stop()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), "stop.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"stop", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (154) )}));
			if (global::haxe.lang.Runtime.eq(( (( this.state == default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) )) ? ((object) (default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState))) : ((object) (((global::haxe.lang.Enum) (this.state) ).index) ) ), global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping.index))
			{
				return;
			}
			
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "stop" )) + " in state = " )) + global::Std.@string(this.state) + "."));
			}
			
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping);
		}
		
		
		/// <summary>
		/// Called when the spin-start animation ends. The previous state is read before changeState
		/// overwrites it. If a result had already arrived, the model passes through
		/// AnimationSpinInProgress and goes straight on to AnimationSpinWaitingForTimerEnd, so
		/// stateChanged fires twice in one call.
		/// </summary>
		public virtual void startingAnimationFinished()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), "startingAnimationFinished.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startingAnimationFinished", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (169) )}));
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinInProgress)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "startingAnimationFinished" )) + " in state = " )) + global::Std.@string(this.state) + "."));
			}
			
			// The null check keeps Runtime.eq from being handed a null state.
			bool wasStateSpinStartingWithResult = ( (this.state == default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState)) ? (default(bool)) : (global::haxe.lang.Runtime.eq(this.state, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStartingResultReceived)) );
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinInProgress);
			if (wasStateSpinStartingWithResult)
			{
				this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinWaitingForTimerEnd);
			}
			
		}
		
		
		/// <summary>
		/// Called when the normal spin time runs out. If already stopping it returns quietly.
		/// Otherwise it moves to stopping when the table allows it, or else to waiting for the
		/// request to end, and throws if neither is allowed.
		/// </summary>
		public virtual void normalAnimationTimeFinished()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), "normalAnimationTimeFinished.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"normalAnimationTimeFinished", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (185) )}));
			if (global::haxe.lang.Runtime.eq(( (( this.state == default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) )) ? ((object) (default(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState))) : ((object) (((global::haxe.lang.Enum) (this.state) ).index) ) ), global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping.index))
			{
				return;
			}
			
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping)) ))
			{
				if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinWaitingForRequestEnd)) ))
				{
					throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "normalAnimationTimeFinished" )) + " in state = " )) + global::Std.@string(this.state) + "."));
				}
				
				this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinWaitingForRequestEnd);
			}
			else
			{
				this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinStopping);
			}
			
		}
		
		
		/// <summary>
		/// canSwitchState always accepts AnimationDefaultDataDisplaying, so no pre-check is made.
		/// </summary>
		public virtual void showDefaultStateFinished()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), "showDefaultStateFinished.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showDefaultStateFinished", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (204) )}));
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationDefaultDataDisplaying);
		}
		
		
		/// <summary>
		/// Runs when the stop animation finishes and builds winSymbols before entering
		/// AnimationSpinResultDisplaying, so stateChanged listeners find the data ready. Afterwards
		/// entry i holds the symbol ids of winLines[i], followed by one extra entry of scatter ids
		/// when any scatter is visible. winTapes must already be set by spinResultReceived.
		/// </summary>
		public virtual void stoppingAnimationFinished()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.info_2(default(global::haxe.lang.Null<int>), "stoppingAnimationFinished.", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"stoppingAnimationFinished", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (209) )}));
			if (( ! (this.canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinResultDisplaying)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((("Unable to perform " + "stoppingAnimationFinished" )) + " in state = " )) + global::Std.@string(this.state) + "."));
			}
			
			// getWinlineSymbolsList and the scatter scan below both read winTapesToSymbols after
			// this call.
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelUtils.mapWinLinesToSymbols(this.drawableSymbols, this.winTapes, this.winTapesToSymbols);
			// With no win lines, winSymbols stays as spin left it (empty), and only a scatter list
			// can be added.
			if (( ( ( this.winLines != default(global::Array<object>) ) && (( this.winLines.length != 0 )) ) ))
			{
				{
					int _g = 0;
					int _g1 = this.winLines.length;
					while (( _g < _g1 ))
					{
						int winlineIdx = _g++;
						// Index assignment relies on spin having emptied winSymbols, so line i
						// lands at index i.
						this.winSymbols[winlineIdx] = this.getWinlineSymbolsList(winlineIdx);
					}
					
				}
				
			}
			
			int _g2 = 0;
			global::Array<int> this1 = new global::Array<int>(new int[]{});
			global::Array<int> scatterSymbolsIds = ((global::Array<int>) (this1) );
			{
				int _g3 = 0;
				int _g4 = this.@params.reelsCount;
				while (( _g3 < _g4 ))
				{
					int reelIdx = _g3++;
					{
						int _g5 = 1;
						int _g6 = ( this.@params.linesCount - 1 );
						while (( _g5 < _g6 ))
						{
							int line = _g5++;
							if (( ((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this.winTapes[reelIdx]) ))) )[line]) ) == global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel.SCATTER ))
							{
								((global::Array<int>) (scatterSymbolsIds) ).push(((int) (((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this.winTapesToSymbols[reelIdx]) ))) )[line]) ));
							}
							
						}
						
					}
					
				}
				
			}
			
			// All scatter ids go after the win lines as a single extra list, and only when at
			// least one was found.
			if (( ((global::Array<int>) (scatterSymbolsIds) ).length > 0 ))
			{
				this.winSymbols.push(((global::Array<int>) (scatterSymbolsIds) ));
			}
			
			this.changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationSpinResultDisplaying);
		}
		
		
		/// <summary>
		/// Transition table. Moves into or out of AnimationToDefault or
		/// AnimationDefaultDataDisplaying are always accepted, compared by reference. Every other
		/// pair is decided by the enum index of the current state and of the target: 0→2; 2→3 or 4;
		/// 3→3, 4 or 10; 4→2, 5 or 6; 5→6; 6→7 or 8; 7→9; 8→9; 9→10; 10→3 or 4. Any other current
		/// index accepts nothing. Example: from index 6 a target of index 9 is refused until 7 or 8
		/// is reached.
		/// </summary>
		public virtual bool canSwitchState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState newState)
		{
			if (( ( ((object) (newState) ) == ((object) (global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationToDefault) ) ) || ( ((object) (this.state) ) == ((object) (global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationToDefault) ) ) ))
			{
				return true;
			}
			
			if (( ( ((object) (newState) ) == ((object) (global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationDefaultDataDisplaying) ) ) || ( ((object) (this.state) ) == ((object) (global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState.AnimationDefaultDataDisplaying) ) ) ))
			{
				return true;
			}
			
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState @switch = this.state;
			switch (@switch.index)
			{
				case 0:
				{
					if (( newState.index == 2 ))
					{
						return true;
					}
					
					return false;
				}
				
				
				case 2:
				{
					switch (newState.index)
					{
						case 3:
						{
							return true;
						}
						
						
						case 4:
						{
							return true;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
					
				}
				
				
				case 3:
				{
					switch (newState.index)
					{
						case 3:
						{
							return true;
						}
						
						
						case 4:
						{
							return true;
						}
						
						
						case 10:
						{
							return true;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
					
				}
				
				
				case 4:
				{
					switch (newState.index)
					{
						case 2:
						{
							return true;
						}
						
						
						case 5:
						{
							return true;
						}
						
						
						case 6:
						{
							return true;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
					
				}
				
				
				case 5:
				{
					if (( newState.index == 6 ))
					{
						return true;
					}
					
					return false;
				}
				
				
				case 6:
				{
					switch (newState.index)
					{
						case 7:
						{
							return true;
						}
						
						
						case 8:
						{
							return true;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
					
				}
				
				
				case 7:
				{
					if (( newState.index == 9 ))
					{
						return true;
					}
					
					return false;
				}
				
				
				case 8:
				{
					if (( newState.index == 9 ))
					{
						return true;
					}
					
					return false;
				}
				
				
				case 9:
				{
					if (( newState.index == 10 ))
					{
						return true;
					}
					
					return false;
				}
				
				
				case 10:
				{
					switch (newState.index)
					{
						case 3:
						{
							return true;
						}
						
						
						case 4:
						{
							return true;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
					
				}
				
				
				default:
				{
					return false;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The single path through which the state changes. It checks the transition again so that
		/// direct callers are held to the same table, assigns the new state, and only then emits
		/// stateChanged, so listeners always read the new value. The old state is kept just for the
		/// error message.
		/// </summary>
		public virtual void changeState(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState newState)
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel._log.debug_2(default(global::haxe.lang.Null<int>), (((((("changeState" + ". From " )) + global::Std.@string(this.state) )) + " to " )) + global::Std.@string(newState) + ".", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"changeState", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel", "SlotGameReelsModel.hx"}, new int[]{1981972957}, new double[]{((double) (263) )}));
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState oldState = this.state;
			if (( ! (this.canSwitchState(newState)) ))
			{
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException((((((("changeState" + ". Unable to provide transition from " )) + global::Std.@string(oldState) )) + " to " )) + global::Std.@string(newState) + "."));
			}
			
			this.state = newState;
			this.stateChanged.emit();
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field-name hash. Each case casts the value to the field's type
		/// and returns it, and unknown hashes go to the base class. This is the only place in the
		/// class that assigns drawableSymbols.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 674349123:
				{
					this.winLines = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 1042166741:
				{
					this.winTapes = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 67859985:
				{
					this.state = ((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) (value) );
					return value;
				}
				
				
				case 174503651:
				{
					this.stateChanged = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 268888933:
				{
					this.onWinAnimationCycled = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 718123317:
				{
					this.initialReels = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 1096403485:
				{
					this.drawableSymbols = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 1182531403:
				{
					this.winTapesToSymbols = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 1539029343:
				{
					this.winSymbols = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 1574145166:
				{
					this.spinnedReels = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				case 1625622365:
				{
					this.winAnimationTimer = ((global::haxe.Timer) (value) );
					return value;
				}
				
				
				case 1820068252:
				{
					this.spinType = ((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType) (value) );
					return value;
				}
				
				
				case 1836776262:
				{
					this.@params = ((global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams) (value) );
					return value;
				}
				
				
				case 2070981795:
				{
					this.presetReelData = ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) ));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by field-name hash. Fields are returned directly, methods come back
		/// as Closure objects bound to this instance, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 67859985:
				{
					return this.state;
				}
				
				
				case 84432000:
				{
					return new global::haxe.lang.Closure(this, "spinResultReceived", 84432000);
				}
				
				
				case 117287094:
				{
					return new global::haxe.lang.Closure(this, "startingAnimationFinished", 117287094);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 174503651:
				{
					return this.stateChanged;
				}
				
				
				case 268888933:
				{
					return this.onWinAnimationCycled;
				}
				
				
				case 359206602:
				{
					return new global::haxe.lang.Closure(this, "startWinAnimation", 359206602);
				}
				
				
				case 674349123:
				{
					return this.winLines;
				}
				
				
				case 701570689:
				{
					return new global::haxe.lang.Closure(this, "changeState", 701570689);
				}
				
				
				case 718123317:
				{
					return this.initialReels;
				}
				
				
				case 893573807:
				{
					return new global::haxe.lang.Closure(this, "viewInitialized", 893573807);
				}
				
				
				case 981103746:
				{
					return new global::haxe.lang.Closure(this, "stoppingAnimationFinished", 981103746);
				}
				
				
				case 1042166741:
				{
					return this.winTapes;
				}
				
				
				case 1096403485:
				{
					return this.drawableSymbols;
				}
				
				
				case 1182531403:
				{
					return this.winTapesToSymbols;
				}
				
				
				case 1280893378:
				{
					return new global::haxe.lang.Closure(this, "spin", 1280893378);
				}
				
				
				case 1281093634:
				{
					return new global::haxe.lang.Closure(this, "stop", 1281093634);
				}
				
				
				case 1391822157:
				{
					return new global::haxe.lang.Closure(this, "canSwitchState", 1391822157);
				}
				
				
				case 1393076358:
				{
					return new global::haxe.lang.Closure(this, "showPresetData", 1393076358);
				}
				
				
				case 1444898335:
				{
					return new global::haxe.lang.Closure(this, "getWinlineSymbolsList", 1444898335);
				}
				
				
				case 1475729965:
				{
					return new global::haxe.lang.Closure(this, "showDefaultState", 1475729965);
				}
				
				
				case 1539029343:
				{
					return this.winSymbols;
				}
				
				
				case 1574145166:
				{
					return this.spinnedReels;
				}
				
				
				case 1625622365:
				{
					return this.winAnimationTimer;
				}
				
				
				case 1804574399:
				{
					return new global::haxe.lang.Closure(this, "showDefaultStateFinished", 1804574399);
				}
				
				
				case 1807021084:
				{
					return new global::haxe.lang.Closure(this, "normalAnimationTimeFinished", 1807021084);
				}
				
				
				case 1820068252:
				{
					return this.spinType;
				}
				
				
				case 1836776262:
				{
					return this.@params;
				}
				
				
				case 1899411218:
				{
					return new global::haxe.lang.Closure(this, "getWinlineSymbol", 1899411218);
				}
				
				
				case 2070981795:
				{
					return this.presetReelData;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic method call by hash, with the arguments in dynargs. Methods with a result return
		/// it directly, while void methods break out and fall through to the null return at the
		/// end. Integer arguments are converted with Runtime.toInt.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 84432000:
				{
					this.spinResultReceived(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ));
					break;
				}
				
				
				case 117287094:
				{
					this.startingAnimationFinished();
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 359206602:
				{
					this.startWinAnimation();
					break;
				}
				
				
				case 701570689:
				{
					this.changeState(((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) (dynargs[0]) ));
					break;
				}
				
				
				case 893573807:
				{
					this.viewInitialized();
					break;
				}
				
				
				case 981103746:
				{
					this.stoppingAnimationFinished();
					break;
				}
				
				
				case 1280893378:
				{
					this.spin(((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType) (dynargs[0]) ));
					break;
				}
				
				
				case 1281093634:
				{
					this.stop();
					break;
				}
				
				
				case 1391822157:
				{
					return this.canSwitchState(((global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState) (dynargs[0]) ));
				}
				
				
				case 1393076358:
				{
					this.showPresetData(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				case 1444898335:
				{
					return this.getWinlineSymbolsList(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1475729965:
				{
					this.showDefaultState();
					break;
				}
				
				
				case 1804574399:
				{
					this.showDefaultStateFinished();
					break;
				}
				
				
				case 1807021084:
				{
					this.normalAnimationTimeFinished();
					break;
				}
				
				
				case 1899411218:
				{
					return this.getWinlineSymbol(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names for reflection, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("winAnimationTimer");
			baseArr.push("params");
			baseArr.push("winSymbols");
			baseArr.push("winTapesToSymbols");
			baseArr.push("winLines");
			baseArr.push("drawableSymbols");
			baseArr.push("winTapes");
			baseArr.push("spinnedReels");
			baseArr.push("initialReels");
			baseArr.push("presetReelData");
			baseArr.push("spinType");
			baseArr.push("state");
			baseArr.push("onWinAnimationCycled");
			baseArr.push("stateChanged");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Emitted by changeState after every state assignment.
		/// </summary>
		public global::momo.signals.SignalBase0 stateChanged;
		
		/// <summary>
		/// Emitted once when startWinAnimation starts and again each time its timer runs.
		/// </summary>
		public global::momo.signals.SignalBase0 onWinAnimationCycled;
		
		/// <summary>
		/// Current state; assigned by the initializer, changeState and __hx_setField.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsState state;
		
		/// <summary>
		/// Set by spin; this class stores the value but never reads it.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType spinType;
		
		/// <summary>
		/// Last data given to showPresetData, kept even if that call threw.
		/// </summary>
		public global::Array<object> presetReelData;
		
		/// <summary>
		/// Grid indexed [line][reel] whose edge gaps are redrawn during construction.
		/// </summary>
		public global::Array<object> initialReels;
		
		/// <summary>
		/// Kept as passed to the constructor; not read by this class.
		/// </summary>
		public global::Array<object> spinnedReels;
		
		/// <summary>
		/// Spin result indexed [reel][line] in stoppingAnimationFinished; null from spin until
		/// spinResultReceived, with edge gaps redrawn on arrival.
		/// </summary>
		public global::Array<object> winTapes;
		
		public global::Array<object> drawableSymbols;
		
		/// <summary>
		/// Win line objects read dynamically for their lineID and symbols fields; symbols holds the
		/// flat positions that getWinlineSymbolsList decodes.
		/// </summary>
		public global::Array<object> winLines;
		
		/// <summary>
		/// Symbol ids indexed [reel][line]; passed to mapWinLinesToSymbols and read by
		/// getWinlineSymbol, getWinlineSymbolsList and the scatter scan.
		/// </summary>
		public global::Array<object> winTapesToSymbols;
		
		/// <summary>
		/// One list of symbol ids per win line plus an optional trailing scatter list; emptied in
		/// place by spin.
		/// </summary>
		public global::Array<object> winSymbols;
		
		/// <summary>
		/// Reel size and icon ids used for redrawing gaps and for the bounds of the scatter scan.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.reels.model.SlotGameParams @params;
		
		/// <summary>
		/// Non-null only while a win animation timer exists; Dispose stops and clears it.
		/// </summary>
		public global::haxe.Timer winAnimationTimer;
		
		public static global::xlog.Logger _log;
		
		/// <summary>
		/// Icon id matched against winTapes values during the scatter scan.
		/// </summary>
		public static int SCATTER;
	}
}
