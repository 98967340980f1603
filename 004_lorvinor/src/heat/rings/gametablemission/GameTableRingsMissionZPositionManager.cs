using System;
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Utils;
using Evtero.Content;
using Object = System.Object;
using Evtero.Scene.V3.Layout;
using Evtero.Graphics;
using Evtero.Actions;
using Anonymous = System.Object;
using Math = System.Math;
using StringTools = haxe.lang.StringExt;




namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_605__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_605__Fun(global::haxe.lang.Function f1, Evtero.Scene.V3.AbstractNode a11) : base(0, 0) {
			#line 69 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f1 = f1;
			#line 69 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a11 = a11;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 70 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The leading 0 fills the unused float slot. a11 goes in as the boxed argument.
			this.f1.__hx_invoke1_o(((double) (0) ), this.a11);
			#line 70 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f1;
		
		public Evtero.Scene.V3.AbstractNode a11;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_606__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_606__Fun(global::haxe.lang.Function f2, Evtero.Scene.V3.AbstractNode a12) : base(0, 0) {
			#line 71 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f2 = f2;
			#line 71 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a12 = a12;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 72 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f2.__hx_invoke1_o(((double) (0) ), this.a12);
			#line 72 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f2;
		
		public Evtero.Scene.V3.AbstractNode a12;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_609__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Invokes f3 with a13 first and a2 second. The order is the reverse of the constructor's
		/// parameters.
		/// </summary>
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_609__Fun(global::haxe.lang.Function f3, int a2, int a13) : base(0, 0) {
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f3 = f3;
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a2 = a2;
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a13 = a13;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f3.__hx_invoke2_o(this.a13, global::haxe.lang.Runtime.undefined, this.a2, global::haxe.lang.Runtime.undefined);
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f3;
		
		public int a2;
		
		public int a13;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_611__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_611__Fun(global::haxe.lang.Function f4, heat.views.ext.rings.gameTableMission.SceneCrownView a14) : base(0, 0) {
			#line 78 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f4 = f4;
			#line 78 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a14 = a14;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 79 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f4.__hx_invoke1_o(((double) (0) ), this.a14);
			#line 79 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f4;
		
		public heat.views.ext.rings.gameTableMission.SceneCrownView a14;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_615__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_615__Fun(global::haxe.lang.Function f5) : base(0, 0) {
			#line 87 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f5 = f5;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 88 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The callback is invoked with no node. Only the unused float slot is filled.
			this.f5.__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.undefined);
			#line 88 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f5;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getShowAction_652__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getShowAction_652__Fun(heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0) {
			#line 176 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 177 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The show sequence runs only when the mission-progress tooltip is hidden. It triggers
			// the view's show and then waits until _panelOpened fires once. If the tooltip is
			// already visible, an empty action is returned, so the chain does not stall waiting
			// for a signal that will not come.
			if (! (this._gthis.get_isMissionProgressTooltipVisible())) {
				#line 179 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "gameTableMission_MissionProgressShow", 2107611527, true)) )), new momo.ext.actions.WaitAction(((object) (new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._gthis._panelOpened, "addOnce", 99598402)}, new int[]{}, new double[]{})) ))}));
			}
			
			#line 185 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return new momo.ext.actions.EmptyAction();
		}
		
		
		public heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getHideAction_666__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getHideAction_666__Fun(heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0) {
			#line 202 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 203 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The hide sequence is the mirror of show. The timer is hidden first, then the tooltip
			// hide runs, then the sequence waits for _panelClosed to fire once. If the tooltip is
			// already hidden, nothing happens.
			if (this._gthis.get_isMissionProgressTooltipVisible()) {
				#line 205 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._timerPresenter, "hideTimer", 1804893091)), momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "gameTableMission_MissionProgressHide", 1985673548, true)) )), new momo.ext.actions.WaitAction(((object) (new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._gthis._panelClosed, "addOnce", 99598402)}, new int[]{}, new double[]{})) ))}));
			}
			
			#line 213 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return new momo.ext.actions.EmptyAction();
		}
		
		
		public heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun : global::haxe.lang.Function {
		
		public static GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun __hx_current;
		
		/// <summary>
		/// Stateless, so a single instance is cached in __hx_current and reused across calls.
		/// </summary>
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun() : base(3, 1) {
			#line 241 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			{
			}
		}
		
		
		/// <summary>
		/// Integer interpolation between from and to at fraction t, used for the bar's points.
		/// Arguments passed as undefined fall back to the unboxed float slots.
		/// </summary>
		public override double __hx_invoke3_f(double __fn_float1, object from, double __fn_float2, object to, double __fn_float3, object t) {
			#line 241 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int from1 = ((from == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(from));
			int to1 = ((to == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(to));
			float t1 = ((float) (((t == global::haxe.lang.Runtime.undefined) ? __fn_float3 : global::haxe.lang.Runtime.toDouble(t))) );
			return ((double) (Evtero.Utils.MathHelper.LinearIntInterpolationDelegate(from1, to1, t1)) );
		}
		
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_717__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_717__Fun(global::haxe.lang.Function f, int a2) : base(1, 0) {
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f = f;
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a2 = a2;
		}
		
		
		/// <summary>
		/// Each interpolated value is forwarded as the current progress, with the fixed a2 as the
		/// second argument.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object f1) {
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int f2 = ((f1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(f1));
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f.__hx_invoke2_o(f2, global::haxe.lang.Runtime.undefined, this.a2, global::haxe.lang.Runtime.undefined);
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f;
		
		public int a2;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_2 : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1) {
			#line 250 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.intFunc = intFunc;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object from, double __fn_float2, object to, double __fn_float3, object t) {
			#line 250 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			float t11 = ((float) (((t == global::haxe.lang.Runtime.undefined) ? __fn_float3 : global::haxe.lang.Runtime.toDouble(t))) );
			int to1 = ((to == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(to));
			int from1 = ((from == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(from));
			#line 250 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The result is truncated to int so that the bar only ever receives whole point
			// values.
			return ((double) (((int) (this.intFunc.__hx_invoke3_f(from1, global::haxe.lang.Runtime.undefined, to1, global::haxe.lang.Runtime.undefined, t11, global::haxe.lang.Runtime.undefined)) )) );
		}
		
		
		public global::haxe.lang.Function intFunc;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_1 : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_1(global::haxe.lang.Function action) : base(1, 0) {
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.action = action;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object t) {
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int t1 = ((t == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(t));
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.action.__hx_invoke1_o(t1, global::haxe.lang.Runtime.undefined);
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function action;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_0 : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object param1, double __fn_float2, object param2, double __fn_float3, object param3) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			float param31 = ((float) (((param3 == global::haxe.lang.Runtime.undefined) ? __fn_float3 : global::haxe.lang.Runtime.toDouble(param3))) );
			int param21 = ((param2 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(param2));
			int param11 = ((param1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(param1));
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return ((double) (this.Delegate(param11, param21, param31)) );
		}
		
		
		public int Delegate(int param1, int param2, float param3) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return ((int) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.actionWrapper = actionWrapper;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object param1) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int param11 = ((param1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(param1));
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.Delegate(param11);
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public void Delegate(int param1) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.actionWrapper.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
		}
		
		
		public global::haxe.lang.Function actionWrapper;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_723__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Note the argument order: f1 receives a11 first and then a21. In the non-animated path,
		/// a11 is currentValue and a21 is targetValue.
		/// </summary>
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_723__Fun(global::haxe.lang.Function f1, int a21, int a11) : base(0, 0) {
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f1 = f1;
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a21 = a21;
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a11 = a11;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f1.__hx_invoke2_o(this.a11, global::haxe.lang.Runtime.undefined, this.a21, global::haxe.lang.Runtime.undefined);
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f1;
		
		public int a21;
		
		public int a11;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_702__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_702__Fun(int targetValue, int currentValue, heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0) {
			#line 219 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.targetValue = targetValue;
			#line 219 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.currentValue = currentValue;
			#line 219 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 221 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// Nothing is queued when the incoming current value equals the last value drawn on the
			// bar. This keeps a repeated update from replaying the flare and the ticking sounds.
			if (global::haxe.lang.Runtime.eq(((object) (this.currentValue) ), this._gthis._lastProgressBarPointsValue.toDynamic())) {
				#line 223 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				return new momo.ext.actions.EmptyAction();
			}
			
			#line 228 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// Animate only while the tooltip is showing, the full-progress tooltip is showing or
			// the progress bar is already growing. Otherwise the bar jumps straight to the new
			// value with no flare or sounds.
			if (((this._gthis.get_isMissionProgressTooltipVisible() || this._gthis.get_isFullProgressTooltipVisible()) || this._gthis.get_isMissionProgressGrowing())) {
				#line 233 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				// The order of steps matters. The flare shows and the update sound plays, then a
				// 500 ms pause, then the ticks start. The bar interpolates from the last drawn
				// value to currentValue, and only then do the flare hide and the ticks stop. If a
				// step is moved ahead of the interpolation, the ticks run over a bar that is
				// standing still.
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "flare_bar_FlareShow", 2096306606, true)) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._sounds, "playMissionProgressUpdatingSound", 1715013540)), new Evtero.Actions.Interval.EmptyIntervalAction(((float) (500) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._sounds, "startPlayingProgressBarUpdateTicks", 1244832115)), new Evtero.Actions.Interval.InterpolateIntervalAction<int>().WithParameters(((float) (global::heat.rings.gametablemission.GameTableRingsMissionAnimationHelper.getUpdateProgressBarAnimationDuration(this._gthis.getLastProgressBarPointsValue(), this.currentValue, this.targetValue)) ), this._gthis.getLastProgressBarPointsValue(), this.currentValue, new System.Func<int, int, float, int>(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_0(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_2(GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun.__hx_current = (GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun.__hx_current ?? new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun()))).Delegate), new System.Action<int>(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_1(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_717__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis, "setProgressBarProgress", 1206316913)) ), this.targetValue))).Delegate)), momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "flare_bar_FlareHide", 1974368627, true)) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._sounds, "stopPlayingProgressBarUpdateTicks", 1077158355))}));
			}
			
			#line 245 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The non-animated path still passes targetValue, so the bar's maximum stays correct
			// even when no animation plays.
			return momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_723__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis, "setProgressBarProgress", 1206316913)) ), this.targetValue, this.currentValue));
		}
		
		
		public int targetValue;
		
		public int currentValue;
		
		public heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter_logAction_764__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_logAction_764__Fun(object pos, string message) : base(0, 0) {
			#line 334 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.pos = pos;
			#line 334 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.message = message;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 335 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// Writes the log entry when the action runs, not when it is built, so the message
			// appears in order with the other steps of the sequence.
			heat.rings.gametablemission.GameTableRingsMissionPresenter._log.debug_2(default(global::haxe.lang.Null<int>), this.message, null, this.pos);
			#line 334 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// Returns null, so this step produces no follow-up action.
			return default(Evtero.Actions.IAction);
		}
		
		
		public object pos;
		
		public string message;
		
	}
}


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionZPositionManager : haxe.lang.HxObject, hxautofac.IInjectable {
		
		public GameTableRingsMissionZPositionManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GameTableRingsMissionZPositionManager() : this(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"

				global::heat.rings.gametablemission.GameTableRingsMissionZPositionManager.__hx_ctor_heat_rings_gametablemission_GameTableRingsMissionZPositionManager(this);
			}
		}
		
		
		public static   void __hx_ctor_heat_rings_gametablemission_GameTableRingsMissionZPositionManager(global::heat.rings.gametablemission.GameTableRingsMissionZPositionManager __hx_this) {
			unchecked {
				#line 8 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				__hx_this._views = new Array<object>(new object[]{});
				#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Starts in Usual, so the first views added go under the usual container.
				__hx_this._currentState = global::heat.rings.gametablemission.GameTableRingsMissionZState.Usual;
			}
		}
		
		
		/// <summary>
		/// Must be called before any view is added or moved. Until then both containers are null,
		/// and addView fails.
		/// </summary>
		public    virtual   void setup(Evtero.Scene.V3.ContainerNode usualPosition, Evtero.Scene.V3.ContainerNode topPosition) {
			unchecked {
				#line 11 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this._usualPosition = usualPosition;
				#line 12 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this._topPositon = topPosition;
			}
		}
		
		
		/// <summary>
		/// Views are tracked so that moveAllTo can move them later. A view added twice is stored
		/// twice, and it is then moved twice.
		/// </summary>
		public    virtual   void addMissionView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 15 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this._views.push(((object) (view) ));
				#line 16 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this.addView(view);
			}
		}
		
		
		/// <summary>
		/// The view is detached only if it was tracked. Removing an unknown view does nothing.
		/// </summary>
		public    virtual   void removeMissionView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 19 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				bool _g = this._views.@remove(((object) (view) ));
				#line 19 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				if (_g) {
					#line 21 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					this.removeView(view);
				}
				
			}
		}
		
		
		public    virtual   void moveOnTop() {
			unchecked {
				#line 25 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// The state check means a repeated call does nothing, so the views are not
				// detached and reattached when they are already on top.
				if (((object) (this._currentState) != ((object) (global::heat.rings.gametablemission.GameTableRingsMissionZState.OnTop) ))) {
					#line 25 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					this.moveAllTo(global::heat.rings.gametablemission.GameTableRingsMissionZState.OnTop);
				}
				
			}
		}
		
		
		public    virtual   void moveToUsual() {
			unchecked {
				#line 31 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// The same guard as moveOnTop, for going back to the usual layer.
				if (((object) (this._currentState) != ((object) (global::heat.rings.gametablemission.GameTableRingsMissionZState.Usual) ))) {
					#line 31 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					this.moveAllTo(global::heat.rings.gametablemission.GameTableRingsMissionZState.Usual);
				}
				
			}
		}
		
		
		/// <summary>
		/// Every view is detached while the old state still points to its current parent. Only then
		/// does the state switch and the views reattach under the new parent. If the state were
		/// assigned first, removeView would look in the wrong container.
		/// </summary>
		public    virtual   void moveAllTo(global::heat.rings.gametablemission.GameTableRingsMissionZState state) {
			unchecked {
				#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				{
					#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					int _g = 0;
					#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					Array<object> _g1 = this._views;
					#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					while ((_g < _g1.length)) {
						#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						Evtero.Scene.V3.AbstractNode view = ((Evtero.Scene.V3.AbstractNode) (_g1[_g]) );
						#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						_g = (_g + 1);
						#line 39 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.removeView(view);
					}
					
				}
				
				#line 42 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this._currentState = state;
				{
					#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					int _g2 = 0;
					#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					Array<object> _g3 = this._views;
					#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					while ((_g2 < _g3.length)) {
						#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						Evtero.Scene.V3.AbstractNode view1 = ((Evtero.Scene.V3.AbstractNode) (_g3[_g2]) );
						#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						_g2 = (_g2 + 1);
						#line 45 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.addView(view1);
					}
					
				}
				
			}
		}
		
		
		public    virtual   void removeView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 49 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Removal relies on _currentState naming the container the view is actually in.
				// Index 0 is the usual container and index 1 is the top one. With NotInitialized
				// (index 2) neither case matches, so nothing is removed.
				switch (this._currentState.index) {
					case 0:
					{
						#line 52 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._usualPosition.RemoveChild(view, default(Evtero.Components.ComponentRemoveMode));
						#line 50 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1:
					{
						#line 56 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._topPositon.RemoveChild(view, default(Evtero.Components.ComponentRemoveMode));
						#line 54 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
				}
				
			}
		}
		
		
		public    virtual   void addView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 61 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// The view goes into the container that matches _currentState. With NotInitialized
				// (index 2) the view is not attached anywhere.
				switch (this._currentState.index) {
					case 0:
					{
						#line 62 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._usualPosition.AddChild(view);
						#line 63 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1:
					{
						#line 64 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._topPositon.AddChild(view);
						#line 65 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 853814703:
					{
						#line 5 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._views = global::Array<object>.__hx_cast<object>(((Array) (value) ));
						#line 5 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					case 1311588456:
					{
						#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._topPositon = ((Evtero.Scene.V3.ContainerNode) (value) );
						#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					case 212640780:
					{
						#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._usualPosition = ((Evtero.Scene.V3.ContainerNode) (value) );
						#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					case 763751927:
					{
						#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._currentState = ((global::heat.rings.gametablemission.GameTableRingsMissionZState) (value) );
						#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					default:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 176977190:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "addView", 176977190);
					}
					
					
					case 1265528009:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "removeView", 1265528009);
					}
					
					
					case 1599757355:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "moveAllTo", 1599757355);
					}
					
					
					case 1329531510:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "moveToUsual", 1329531510);
					}
					
					
					case 1882638821:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "moveOnTop", 1882638821);
					}
					
					
					case 1792134893:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "removeMissionView", 1792134893);
					}
					
					
					case 1180187696:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "addMissionView", 1180187696);
					}
					
					
					case 2049945213:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "setup", 2049945213);
					}
					
					
					case 853814703:
					{
						#line 5 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._views;
					}
					
					
					case 1311588456:
					{
						#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._topPositon;
					}
					
					
					case 212640780:
					{
						#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._usualPosition;
					}
					
					
					case 763751927:
					{
						#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._currentState;
					}
					
					
					default:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 176977190:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.addView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1265528009:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.removeView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1599757355:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.moveAllTo(((global::heat.rings.gametablemission.GameTableRingsMissionZState) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1329531510:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.moveToUsual();
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1882638821:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.moveOnTop();
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1792134893:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.removeMissionView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1180187696:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.addMissionView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 2049945213:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.setup(((Evtero.Scene.V3.ContainerNode) (dynargs[0]) ), ((Evtero.Scene.V3.ContainerNode) (dynargs[1]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					default:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				return default(object);
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_views");
				#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				baseArr.push("_topPositon");
				#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				baseArr.push("_usualPosition");
				#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				baseArr.push("_currentState");
				#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public global::heat.rings.gametablemission.GameTableRingsMissionZState _currentState;
		
		public Evtero.Scene.V3.ContainerNode _usualPosition;
		
		public Evtero.Scene.V3.ContainerNode _topPositon;
		
		public Array<object> _views;
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// The index order matters: the container switches in addView and removeView key on 0 for Usual
	/// and 1 for OnTop.
	/// </summary>
	public class GameTableRingsMissionZState : haxe.lang.Enum {
		public static readonly string[] __hx_constructs = new string[]{"Usual", "OnTop", "NotInitialized"};
		
		public GameTableRingsMissionZState(int index) : base(index) {
		}
		
		
		public static readonly GameTableRingsMissionZState Usual = new GameTableRingsMissionZState(0);
		
		public static readonly GameTableRingsMissionZState OnTop = new GameTableRingsMissionZState(1);
		
		public static readonly GameTableRingsMissionZState NotInitialized = new GameTableRingsMissionZState(2);
		
		
		public override   string getTag() {
			unchecked {
				#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				return global::heat.rings.gametablemission.GameTableRingsMissionZState.__hx_constructs[this.index];
			}
		}
		
		
	}
}




namespace heat.rings.gametablemission {
	public class BatchHelper : haxe.lang.HxObject {
		
		public BatchHelper(haxe.lang.EmptyObject empty) {
		}
		
		
		public BatchHelper() : this(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 7 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"

				global::heat.rings.gametablemission.BatchHelper.__hx_ctor_heat_rings_gametablemission_BatchHelper(this);
			}
		}
		
		
		public static   void __hx_ctor_heat_rings_gametablemission_BatchHelper(global::heat.rings.gametablemission.BatchHelper __hx_this) {
		}
		
		
		/// <summary>
		/// Returns the jackpot from the last update with index 4 in the batch. If the batch has no
		/// such update, currentJackpot comes back unchanged. Later events overwrite earlier ones,
		/// so the final value wins. For example, two jackpot events carrying 120 and then 150 give
		/// 150.
		/// </summary>
		public static   int getJackpotUpdate(heat.rings.updates.IRingsBatchUpdate batch, int currentJackpot) {
			unchecked {
				#line 9 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				int result = currentJackpot;
				#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				Array<object> _g = batch.getNextUpdatesFromBatch();
				#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				int _g1 = 0;
				#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				while ((_g1 < _g.length)) {
					#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					heat.rings.updates.RingsUpdateEvent update = ((heat.rings.updates.RingsUpdateEvent) (_g[_g1]) );
					#line 10 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					_g1 = (_g1 + 1);
					#line 12 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					switch (update.index) {
						case 4:
						{
							#line 15 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int jackpot = ((int) (global::haxe.lang.Runtime.toInt(update.@params[1])) );
							#line 16 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							// The player ID is read from the event but never used. Only the
							// jackpot value affects the result.
							int playerID = ((int) (global::haxe.lang.Runtime.toInt(update.@params[0])) );
							#line 18 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							result = jackpot;
							#line 13 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							break;
						}
						
						
					}
					
				}
				
				#line 21 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				return result;
			}
		}
		
		
		/// <summary>
		/// Like getJackpotUpdate, the last update with index 7 wins. A batch without one gives
		/// NotPresent. Earlier ring-achieved events in the same batch are dropped.
		/// </summary>
		public static   heat.rings.gametablemission.RingAchievedFromBatch getPendingRingAchieved(heat.rings.updates.IRingsBatchUpdate batch) {
			unchecked {
				#line 24 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				heat.rings.gametablemission.RingAchievedFromBatch result = heat.rings.gametablemission.RingAchievedFromBatch.NotPresent;
				#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				Array<object> _g = batch.getNextUpdatesFromBatch();
				#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				int _g1 = 0;
				#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				while ((_g1 < _g.length)) {
					#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					heat.rings.updates.RingsUpdateEvent update = ((heat.rings.updates.RingsUpdateEvent) (_g[_g1]) );
					#line 26 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					_g1 = (_g1 + 1);
					#line 28 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
					switch (update.index) {
						case 7:
						{
							#line 30 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int ringsAchievedCount = ((int) (global::haxe.lang.Runtime.toInt(update.@params[1])) );
							#line 31 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							int tableId = ((int) (global::haxe.lang.Runtime.toInt(update.@params[0])) );
							#line 32 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							result = heat.rings.gametablemission.RingAchievedFromBatch.Present(tableId, ringsAchievedCount);
							#line 29 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
							break;
						}
						
						
					}
					
				}
				
				#line 36 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				return result;
			}
		}
		
		
		/// <summary>
		/// All three helpers call getNextUpdatesFromBatch separately. The results stay consistent
		/// only if that call returns the same updates each time it is made on one batch.
		/// </summary>
		public static   bool isBatchEmpty(heat.rings.updates.IRingsBatchUpdate batch) {
			unchecked {
				#line 40 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				Array<object> rawUpdates = batch.getNextUpdatesFromBatch();
				#line 41 "src/heat/rings/gametablemission/mission/batch/BatchHelper.hx"
				// A null update list counts as empty, the same as a list with zero entries.
				return ((rawUpdates == null) || (((double) (rawUpdates.length) ) == 0));
			}
		}
		
		
	}
}
