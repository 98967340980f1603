/*
 * Runs the video reward flow as a single child controller: onStart builds it in this popup's view
 * context and waits on its result, and onVideoDone detaches and disposes it before ending the
 * popup.
 */
namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// The rewarded video a server popup offers ("29"): the video reward flow runs, and the popup
	/// ends once it did.
	/// </summary>
	public class VideoInAppController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public VideoInAppController(global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._controllerFactory = controllerFactory;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.advertisement.controllers.VideoRewardController _videoRewardController;

		public override void onStart()
		{
			this._videoRewardController = this._controllerFactory.createEx<global::lorvinor.advertisement.controllers.VideoRewardController>(typeof(global::lorvinor.advertisement.controllers.VideoRewardController), null).withContext(this.viewContext).build();
			this.addController(this._videoRewardController);
			this._videoRewardController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onVideoDone", 174681470), null, null);
		}

		public virtual void onVideoDone(object task)
		{
			this.removeController(this._videoRewardController);
			this._videoRewardController.Dispose();
			// The task is never inspected, so a watched, skipped or failed video all end this
			// popup the same way, CLOSED.
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
