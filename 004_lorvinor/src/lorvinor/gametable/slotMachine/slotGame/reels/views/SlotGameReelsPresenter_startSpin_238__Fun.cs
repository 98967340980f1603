/*
 * Helper step queued second in startSpin's sequence: plays the wheel-spin sound of the first
 * per-reel sound view unless the container model reports it is closed, then returns null.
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
public class SlotGameReelsPresenter_startSpin_238__Fun : Function {
	public SlotGameReelsPresenter_startSpin_238__Fun(global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis): base(0, 0) {
		this._gthis = _gthis;
	}
	
	
 	public override object __hx_invoke0_o() {
		#line 298 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		// The isClosed check keeps the spin sound silent once the slot is closed, in line with
		// onSlotClosed, which stops these sounds; only the sound view at index 0 is used, so
		// _sounds needs at least one entry.
		bool _g = this._gthis._containerModel.isClosed();
		#line 298 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		if ((! _g)) {
			#line 299 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
			global::Evtero.Scene.V3.SoundPlayerNode sndWheelSpinSound = ( (global::heat.views.ext.slotMachine.slot.SoundsSlotView) (this._gthis._sounds[0]) ).sndWheelSpinSound;
			#line 300 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
			sndWheelSpinSound.Play();
		}
		#line 298 "lorvinor/gametable/slotMachine/slotGame/reels/views/SlotGameReelsPresenter.hx"
		return default(object);
	}
	
	
	public global::lorvinor.gametable.slotMachine.slotGame.reels.views.SlotGameReelsPresenter _gthis;
	
}

}
