/*
 * System popup for errors: a single OK button, drawn at order 2050.
 */
using Evtero;
using core;
using hxasync;
using hxasync.cancellation;
using momo.ext;
using momo.ext.actions;
using lorvinor.text;
namespace lorvinor.presenters.popup
{

public class ErrorPopupPresenter : SystemPopupPresenter
{

	public ErrorPopupPresenter()
	{
	}
	public override void setupButtons()
	{
		base.setupButtons();
		
		// Switches the button container to the one-button layout before labelling the button.
		this.get_systemPopupView().btnContainer_OneBtn();
		
		this.get_systemPopupView().btn1btnName.FormattedTextLine.Text = ("OK");
	}
	public override void onInit()
	{
		base.onInit();
		this.popup.setDrawOrder(2050);
	}
}
}
