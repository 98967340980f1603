/*
 * Holds the function objects that SlotGameTotalWinPresenter passes around as callbacks. Each one
 * subclasses haxe.lang.Function, keeps its captured values in public fields set by its
 * constructor, and overrides one invoke method. The zero-argument ones do one of three things:
 * call a panel method on the presenter's view, read lastWin from the balance model into a show
 * method, or call another function with a fixed argument. The one- and three-argument ones receive
 * each argument as a numeric slot plus a dynamic slot, where Runtime.undefined in the dynamic slot
 * means the numeric slot holds the value. They then pass the arguments on, in order, to a held
 * function or to MathHelper.LinearFloatInterpolationDelegate. The same set of forwarders and one
 * stateless function repeats for createWinAnimationSequence, for two blocks of
 * getChipsTransferSpinWinToTotalWinAnimationForJackpotWin, and for
 * roundTotalWinBeforeAddToBalance.
 */
namespace lorvinor.gametable.slotMachine.slotGame.views {

	/// <summary>
	/// Zero-argument callback that sends the collected win to one of three view methods, chosen by
	/// the captured collect mode. base(0, 0) goes with the __hx_invoke0_o override it provides.
	/// </summary>
	public class SlotGameTotalWinPresenter_createCollectBalanceAction_193__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Both values are stored as given. The mode is only read when the closure runs, not here.
		/// </summary>
		public SlotGameTotalWinPresenter_createCollectBalanceAction_193__Fun(global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode mode, global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this.mode = mode;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Enum value whose index picks the branch. A null mode makes the index read throw at
		/// invoke time, not at construction.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.models.SlotGameCollectMode mode;

		/// <summary>
		/// Presenter whose view receives the collect call. The view is reached through it when the
		/// closure runs, so it is the view the presenter exposes at that moment.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			{
				// The enum index is boxed and converted back through Runtime.toInt, giving the
				// mode's constructor position. For example, a mode at index 1 takes the
				// table-balance branch.
				int index = global::haxe.lang.Runtime.toInt(((object) (mode.@index) ));
				// An index other than 0, 1 or 2 matches no case, so the closure then does nothing
				// and still returns null.
				switch (index) {
					case 0:
					{
						this._gthis.view.totalWinPanel_CollectToGeneralBalance();
						break;
					}
					
					
					case 1:
					{
						this._gthis.view.totalWinPanel_CollectToTableBalance();
						break;
					}
					
					
					case 2:
					{
						this._gthis.view.totalWinPanel_CollectToAllBalance();
						break;
					}
					
					
				}
				
			}
			
			// Callers always get null. The closure is run only for its effect on the view.
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument adapter that calls a held one-argument function with a fixed pair of slot
	/// values.
	/// </summary>
	public class SlotGameTotalWinPresenter_createCollectBalanceAction_203__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createCollectBalanceAction_203__Fun(global::haxe.lang.Function f) : base(0, 0) {
			this.f = f;
		}
		
		
		/// <summary>
		/// Held function. It is invoked with one argument each time this closure runs.
		/// </summary>
		public global::haxe.lang.Function f;

		public override object __hx_invoke0_o() {
			// The numeric slot carries default(double), which is 0.0. The dynamic slot carries a
			// boxed false rather than Runtime.undefined, so a receiver that follows the slot rule
			// used throughout this namespace takes false and ignores the 0.0.
			this.f.__hx_invoke1_o(default(double), ((object) (false) ));
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument adapter that calls f1 with a number fixed when the adapter is built.
	/// </summary>
	public class SlotGameTotalWinPresenter_createCollectBalanceAction_204__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createCollectBalanceAction_204__Fun(global::haxe.lang.Function f1, double a1) : base(0, 0) {
			this.f1 = f1;
			this.a1 = a1;
		}
		
		
		public global::haxe.lang.Function f1;

		/// <summary>
		/// Copied into the closure at construction, so later changes to the caller's variable do
		/// not reach the call. For example, built with 250.5, it passes 250.5 on every run.
		/// </summary>
		public double a1;

		public override object __hx_invoke0_o() {
			// Runtime.undefined in the dynamic slot tells the receiver to read the numeric slot,
			// so a1 arrives as a plain number.
			this.f1.__hx_invoke1_o(this.a1, global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback that switches the presenter's view to its all-lines win panel.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_241__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_241__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			// The view is looked up through the presenter on each run, not captured, so the call
			// goes to whatever view the presenter holds when this runs.
			this._gthis.view.totalWinPanel_AllLinesWinPanel();
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback that shows the balance model's current last win through the
	/// presenter's showWinValue.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_242__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_242__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			// lastWin is looked up by name on _balanceModel when the closure runs, not when it is
			// built. A step that runs after the model has been updated therefore shows the new
			// amount.
			this._gthis.showWinValue(global::haxe.lang.Runtime.getField_f(this._gthis._balanceModel, "lastWin", 1471147878, true));
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback that switches the presenter's view to its single-line win panel.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_247__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_247__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			this._gthis.view.totalWinPanel_SingleLineWinPanel();
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Stateless three-argument function that returns a number. base(3, 1) goes with the
	/// __hx_invoke3_f override, which is the number-returning three-argument form.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun() : base(3, 1) {}
		
		
		/// <summary>
		/// Static slot typed as this class. The class holds no per-instance state, so any instance
		/// behaves the same.
		/// </summary>
		public static global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_createWinAnimationSequence_253__Fun __hx_current;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Each argument comes from the dynamic slot when that slot is not Runtime.undefined,
			// and otherwise from the numeric slot. a, b and c are the third, second and first
			// arguments.
			double a = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float3) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn3);
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double c = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// Arguments reach the helper in their call order, each narrowed to float, so a call
			// with (10, 20, 0.5) passes 10f, 20f, 0.5f. The helper's result comes back as a
			// double.
			return global::Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate((float) (c), ((float) (b) ), ((float) (a) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Three-argument forwarder that calls intFunc with the same three arguments in the same order
	/// and returns its number.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_2 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1) {
			this.intFunc = intFunc;
		}
		
		
		/// <summary>
		/// Function that receives the forwarded arguments. It is expected to accept three arguments
		/// and return a number through __hx_invoke3_f.
		/// </summary>
		public global::haxe.lang.Function intFunc;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Only the third argument is narrowed to float. For example, 0.1 becomes about
			// 0.10000000149 before it is passed on, while the first two keep double precision.
			float a1 = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// All three go out with Runtime.undefined in their dynamic slots, so the receiver
			// reads the numeric slots. intFunc's numeric result is returned as is.
			return ((double) (this.intFunc.__hx_invoke3_f(a, global::haxe.lang.Runtime.undefined, b, global::haxe.lang.Runtime.undefined, a1, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder that passes its single number on to the held action.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_1 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_1(global::haxe.lang.Function action) : base(1, 0) {
			this.action = action;
		}
		
		
		public global::haxe.lang.Function action;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// t comes from the dynamic slot when a value was supplied there, and otherwise from
			// the numeric slot.
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// Whatever the action returns is dropped. This closure always returns null.
			this.action.__hx_invoke1_o(t, global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Three-argument forwarder like the intFunc one. The call goes through its public Delegate
	/// method, so the same forwarding can also be called directly with typed parameters.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_0 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1) {
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// The third argument is narrowed to float here, so Delegate receives it already at
			// float precision.
			float t = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double to = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double from = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			return this.Delegate(from, to, t);
		}
		
		
		/// <summary>
		/// Calls intFuncWrapper with param1, param2 and param3 in that order, each marked with
		/// Runtime.undefined, and returns the number it gives back.
		/// </summary>
		public double Delegate(double param1, double param2, float param3) {
			return ((double) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder that routes its number through Delegate to actionWrapper.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationSequence_249__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0) {
			this.actionWrapper = actionWrapper;
		}
		
		
		public global::haxe.lang.Function actionWrapper;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Same slot rule: a value supplied in the dynamic slot wins over the numeric slot.
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.Delegate(t);
			return default(object);
		}
		
		
		/// <summary>
		/// Passes param1 to actionWrapper with Runtime.undefined in the dynamic slot. The wrapped
		/// function's return value is ignored.
		/// </summary>
		public void Delegate(double param1) {
			this.actionWrapper.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback for createWinAnimationAdditionalSequence that switches the view to
	/// its all-lines win panel.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_265__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_265__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			this._gthis.view.totalWinPanel_AllLinesWinPanel();
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback that reads lastWin from the balance model when it runs.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_266__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_266__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			// Same lookup as the win-sequence callback, but the value goes to showLastWinValue
			// instead of showWinValue.
			this._gthis.showLastWinValue(global::haxe.lang.Runtime.getField_f(this._gthis._balanceModel, "lastWin", 1471147878, true));
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback for the additional sequence that switches the view to its single-line
	/// win panel.
	/// </summary>
	public class SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_271__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createWinAnimationAdditionalSequence_271__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			this._gthis.view.totalWinPanel_SingleLineWinPanel();
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Zero-argument callback used in jackpot collection. It shows the model's last win through
	/// showWinValue.
	/// </summary>
	public class SlotGameTotalWinPresenter_createCollectJackpotAction_285__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_createCollectJackpotAction_285__Fun(global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis) : base(0, 0) {
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter _gthis;

		public override object __hx_invoke0_o() {
			// lastWin is read when this runs, so the amount shown is the model's value at that
			// moment.
			this._gthis.showWinValue(global::haxe.lang.Runtime.getField_f(this._gthis._balanceModel, "lastWin", 1471147878, true));
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Stateless three-argument function for the first jackpot chips-transfer block. Its argument
	/// handling matches the createWinAnimationSequence one.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun() : base(3, 1) {}
		
		
		public static global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_304__Fun __hx_current;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			double a = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float3) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn3);
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double c = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// For example, (0, 100, 0.25) reaches the helper as 0f, 100f, 0.25f, in call order.
			return global::Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate((float) (c), ((float) (b) ), ((float) (a) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Forwarder for the first jackpot block. It passes its three arguments to intFunc in order,
	/// narrowing only the third to float.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_2 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1) {
			this.intFunc = intFunc;
		}
		
		
		public global::haxe.lang.Function intFunc;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float a1 = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// Runtime.undefined in each dynamic slot makes intFunc read the numeric values.
			return ((double) (this.intFunc.__hx_invoke3_f(a, global::haxe.lang.Runtime.undefined, b, global::haxe.lang.Runtime.undefined, a1, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder for the first jackpot block. It passes its number to action and
	/// returns null.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_1 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_1(global::haxe.lang.Function action) : base(1, 0) {
			this.action = action;
		}
		
		
		public global::haxe.lang.Function action;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.action.__hx_invoke1_o(t, global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Three-argument forwarder for the first jackpot block that calls intFuncWrapper through its
	/// typed Delegate method.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_0 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1) {
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float t = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double to = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double from = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			return this.Delegate(from, to, t);
		}
		
		
		/// <summary>
		/// Forwards the three parameters unchanged and returns intFuncWrapper's number.
		/// </summary>
		public double Delegate(double param1, double param2, float param3) {
			return ((double) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder for the first jackpot block that routes its number through Delegate
	/// to actionWrapper.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_300__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0) {
			this.actionWrapper = actionWrapper;
		}
		
		
		public global::haxe.lang.Function actionWrapper;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.Delegate(t);
			return default(object);
		}
		
		
		/// <summary>
		/// The wrapped function's result is discarded.
		/// </summary>
		public void Delegate(double param1) {
			this.actionWrapper.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
		}
		
		
	}
	
	
	/// <summary>
	/// Stateless three-argument function for the second jackpot block. It behaves exactly like the
	/// first block's.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun() : base(3, 1) {}
		
		
		public static global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_313__Fun __hx_current;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			double a = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float3) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn3);
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double c = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// Call order is kept: the first argument goes first, and all three are narrowed to
			// float.
			return global::Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate((float) (c), ((float) (b) ), ((float) (a) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Second-block counterpart of the intFunc forwarder. It holds its own intFunc1 field, so the
	/// two blocks can each forward to a different function.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_2 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_2(global::haxe.lang.Function intFunc1) : base(3, 1) {
			this.intFunc1 = intFunc1;
		}
		
		
		public global::haxe.lang.Function intFunc1;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// The third argument is narrowed to float, and the first two stay double.
			float a1 = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			return ((double) (this.intFunc1.__hx_invoke3_f(a, global::haxe.lang.Runtime.undefined, b, global::haxe.lang.Runtime.undefined, a1, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder for the second jackpot block. It passes its number to action1 and
	/// returns null.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_1 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_1(global::haxe.lang.Function action1) : base(1, 0) {
			this.action1 = action1;
		}
		
		
		public global::haxe.lang.Function action1;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.action1.__hx_invoke1_o(t, global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Three-argument forwarder for the second jackpot block that goes through Delegate to
	/// intFuncWrapper1.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_0 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun_0(global::haxe.lang.Function intFuncWrapper1) : base(3, 1) {
			this.intFuncWrapper1 = intFuncWrapper1;
		}
		
		
		public global::haxe.lang.Function intFuncWrapper1;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float t = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double to = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double from = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			return this.Delegate(from, to, t);
		}
		
		
		/// <summary>
		/// Arguments are passed in order with Runtime.undefined dynamic slots, and
		/// intFuncWrapper1's number is returned.
		/// </summary>
		public double Delegate(double param1, double param2, float param3) {
			return ((double) (this.intFuncWrapper1.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder for the second jackpot block that routes its number through Delegate
	/// to actionWrapper1.
	/// </summary>
	public class SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_getChipsTransferSpinWinToTotalWinAnimationForJackpotWin_309__Fun(global::haxe.lang.Function actionWrapper1) : base(1, 0) {
			this.actionWrapper1 = actionWrapper1;
		}
		
		
		public global::haxe.lang.Function actionWrapper1;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.Delegate(t);
			return default(object);
		}
		
		
		/// <summary>
		/// The result of actionWrapper1 is ignored.
		/// </summary>
		public void Delegate(double param1) {
			this.actionWrapper1.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
		}
		
		
	}
	
	
	/// <summary>
	/// Stateless three-argument function for roundTotalWinBeforeAddToBalance, with the same slot
	/// handling as the others.
	/// </summary>
	public class SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun() : base(3, 1) {}
		
		
		public static global::lorvinor.gametable.slotMachine.slotGame.views.SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_357__Fun __hx_current;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			double a = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float3) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn3);
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double c = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			// For example, (5, 7, 1) reaches the helper as 5f, 7f, 1f, and its result is returned
			// as a double.
			return global::Evtero.Utils.MathHelper.LinearFloatInterpolationDelegate((float) (c), ((float) (b) ), ((float) (a) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Forwarder for roundTotalWinBeforeAddToBalance that passes its three arguments to intFunc in
	/// order.
	/// </summary>
	public class SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_2 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1) {
			this.intFunc = intFunc;
		}
		
		
		public global::haxe.lang.Function intFunc;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Only the third argument is narrowed to float before forwarding.
			float a1 = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double b = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double a = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			return ((double) (this.intFunc.__hx_invoke3_f(a, global::haxe.lang.Runtime.undefined, b, global::haxe.lang.Runtime.undefined, a1, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder for roundTotalWinBeforeAddToBalance that passes its number to action
	/// and returns null.
	/// </summary>
	public class SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_1 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_1(global::haxe.lang.Function action) : base(1, 0) {
			this.action = action;
		}
		
		
		public global::haxe.lang.Function action;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.action.__hx_invoke1_o(t, global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Three-argument forwarder for roundTotalWinBeforeAddToBalance that calls intFuncWrapper
	/// through its typed Delegate method.
	/// </summary>
	public class SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_0 : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1) {
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;

		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			float t = __fn_dyn3 == global::haxe.lang.Runtime.undefined ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			double to = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float2) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn2);
			double from = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			return this.Delegate(from, to, t);
		}
		
		
		/// <summary>
		/// Passes the three parameters on unchanged and returns intFuncWrapper's number.
		/// </summary>
		public double Delegate(double param1, double param2, float param3) {
			return ((double) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
		}
		
		
	}
	
	
	/// <summary>
	/// One-argument forwarder for roundTotalWinBeforeAddToBalance that routes its number through
	/// Delegate to actionWrapper.
	/// </summary>
	public class SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun : global::haxe.lang.Function {
		
		public SlotGameTotalWinPresenter_roundTotalWinBeforeAddToBalance_353__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0) {
			this.actionWrapper = actionWrapper;
		}
		
		
		public global::haxe.lang.Function actionWrapper;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double t = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1);
			this.Delegate(t);
			return default(object);
		}
		
		
		/// <summary>
		/// Passes param1 in the numeric slot with Runtime.undefined in the dynamic slot, and drops
		/// the result.
		/// </summary>
		public void Delegate(double param1) {
			this.actionWrapper.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
		}
		
		
	}
	
	
}
