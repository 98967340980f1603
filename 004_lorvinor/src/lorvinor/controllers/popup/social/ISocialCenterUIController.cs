/*
 * Social center UI controller with a Unit result: it attaches to a parent ContainerNode, loads
 * data asynchronously, shows and closes its view, and exposes signals for view ready, data loaded
 * and view closed.
 */
using System;
using global::Evtero.Scene.V3;
using global::haxe.lang;
namespace lorvinor.controllers.popup.social{
	
	using IController = global::sydenor.common.controllers.infra.IController;
	using IControllerWithResult = global::sydenor.common.controllers.infra.IControllerWithResult<global::Unit>;
	public interface ISocialCenterUIController : IControllerWithResult, IController, global::System.IDisposable
	{
		    global::momo.signals.SignalBase0 get_viewClosed();
		
		    global::momo.signals.SignalBase0 get_viewReady();
		
		    global::momo.signals.SignalBase0 get_dataLoaded();
		
		    void applyToViewParent(global::Evtero.Scene.V3.ContainerNode containerNode);
		
		    global::hxasync.Task<global::Unit> loadData();
		
		    void showView();
		
		    void closeView();
	}
}
