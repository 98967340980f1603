/*
 * Final step of a close queued from a Page state: after popupClosed, this returns the presenter to
 * Undefined.
 */
using hxautofac;
using lorvinor.utils;
using haxe.lang;
using heat.views.ext.rings.popup.infoScreen;
using heat.views.ext.rings.sounds;
using momo.cs.errors;
using Evtero.Actions;
using Evtero.Components;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Input;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using momo.ext.actions;
using momo;
using momo.signals;
using momo.system;
using evtero.ext.scene;
using lorvinor.presenters;
using StringBuilder = System.Text.StringBuilder;

namespace heat.rings.popup
{
	public class RingsPopupMoreInfoPresenter_setState_166__Fun_1 : Function
	{
		
		public RingsPopupMoreInfoPresenter_setState_166__Fun_1(RingsPopupMoreInfoPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public RingsPopupMoreInfoPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			RingsPopupMoreInfoPresenter gthis = this._gthis;
			// Runs while _state is Closing, so setState emits the public closed signal and
			// re-enables only the close button.
			gthis.setState(RingsMoreInfoPopupState.Undefined);
			return default(object);
		}
		
	}
}
