/*
 * Per-reel step queued by stopReelsToDefault: restarts one reel of the presenter's engine and
 * stops it on that reel's entry of the transposed initial reel data it was built with.
 */
using System;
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
public class SlotGameReelsPresenter_stopReelsToDefault_213__Fun : Function {
	public SlotGameReelsPresenter_stopReelsToDefault_213__Fun(int reel, global::Array<object> initReelData, global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis): base(0, 0) {
		this.reel = reel;
		this.initReelData = initReelData;
		this._gthis = _gthis;
	}
	
	
 	public override object __hx_invoke0_o() {
		#line 265 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		// Start comes before stop within the same step, with speed (0, 4096) and 1; initReelData
		// needs an array at this reel's index, as convertToReelFormat builds it.
		this._gthis._reelEngine.start(this.reel, new global::Evtero.Vector2D(0, 4096), ( (double) (1) ));
		#line 266 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		this._gthis._reelEngine.stop(this.reel, ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this.initReelData[this.reel]) ))) ));
		#line 265 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		return default(object);
	}
	
	
	public int reel;
	
	public global::Array<object> initReelData;
	
	public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
	
}

}
