/*
 * Reconnect system popup with one REFRESH button and the close button hidden.
 */
using Evtero;
using Evtero.Components;
using core;
using hxasync;
using hxasync.cancellation;
using momo.ext;
using momo.ext.actions;
using lorvinor.text;
namespace lorvinor.presenters.popup
{

public class ReconnectPopupPresenter : SystemPopupPresenter
{

	public ReconnectPopupPresenter()
	{
	}
	public override void onInit()
	{
		// Draw order is set before base.onInit runs.
		this.popup.setDrawOrder(2100);
		base.onInit();
	}
	public override void setupButtons()
	{
		base.setupButtons();
		
		this.get_systemPopupView().btnContainer_OneBtn();
		
		(this.get_systemPopupView().closeBtn as GameComponent).Visible = false;
		
		this.get_systemPopupView().btn1btnName.FormattedTextLine.Text = ("REFRESH");
	}
}
}
