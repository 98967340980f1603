/*
 * Final step of the opening sequence queued from Undefined: once the popup reports it has opened,
 * this moves the presenter into Page(FIRST_PAGE).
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
	public class RingsPopupMoreInfoPresenter_setState_146__Fun : Function
	{
		
		public RingsPopupMoreInfoPresenter_setState_146__Fun(RingsPopupMoreInfoPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public RingsPopupMoreInfoPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			RingsPopupMoreInfoPresenter gthis = this._gthis;
			// Runs while _state is OpeningPage(FIRST_PAGE), so setState's page match passes and
			// the back button ends up disabled while next stays enabled.
			gthis.setState(RingsMoreInfoPopupState.Page(global::heat.rings.popup.RingsPopupMoreInfoPresenter.FIRST_PAGE));
			return default(object);
		}
		
	}
}
