using hxautofac;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;
using pf.views.widgets.engine.handlers;
using heat.serverpopup.popupevent;

namespace heat.serverpopup.mission.special {
	/// <summary>
	/// Supplies the special mission presenter to the shared mission popup flow.
	/// </summary>
	public class SpecialMissionPopupController : BaseMissionPopupController {

		public SpecialMissionPopupController(PresenterFactory presenterFactory) : base(presenterFactory) {
		}

		public override IMissionPopupPresenter createPopupPresenter() {
			var presenter = _presenterFactory.createAndInitializePopup<SpecialMissionPopupPresenter>(typeof(SpecialMissionPopupPresenter));
			return presenter;
		}
	}
}
