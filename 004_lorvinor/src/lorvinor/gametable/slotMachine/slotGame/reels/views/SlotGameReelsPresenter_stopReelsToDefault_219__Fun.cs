/*
 * Final step of stopReelsToDefault, run after the wait on the engine's slotsStoped signal: hands
 * the static render node's drawable symbols to the reels model, then schedules the model's
 * showDefaultStateFinished.
 */
using haxe.lang;
using momo.ext.actions;
using momo.signals;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Models;
using lorvinor.gametable.slotMachine.models;
using lorvinor.gametable.slotMachine.slotGame.models;
using lorvinor.gametable.slotMachine.slotGame.reels.model;
using lorvinor.gametable.slotMachine.slotGame.reels.render;
using lorvinor.presenters;
using lorvinor.utils;
using reelsengine;
namespace lorvinor.gametable.slotMachine.slotGame.reels.views{
public class SlotGameReelsPresenter_stopReelsToDefault_219__Fun : Function {
	public SlotGameReelsPresenter_stopReelsToDefault_219__Fun(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis): base(0, 0) {
		this._gthis = _gthis;
	}
	
	
 	public override object __hx_invoke0_o() {
		#line 273 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		global::haxe.lang.Runtime.setField(this._gthis._reelsModel, "drawableSymbols", 1096403485, this._gthis._staticRenderNode.drawableSymbols);
		#line 275 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		// showDefaultStateFinished goes through haxe.Timer.delay with 0 instead of a direct call,
		// so it runs on a later timer tick, after this step has returned.
		global::haxe.Timer.delay(new global::haxe.lang.Closure(this._gthis._reelsModel, "showDefaultStateFinished", 1804574399), 0);
		#line 273 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		return default(object);
	}
	
	
	public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
	
}

}
