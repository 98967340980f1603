/*
 * Builds the small instant reward mission popup by passing all four dependencies to the base
 * controller unchanged and overriding createPopupPresenter, so the presenter comes from the
 * inherited _presenterFactory with the small presenter type.
 */
using lorvinor.data.providers;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;
using britevex.shared;
using britevex.shared.common.model;

namespace heat.serverpopup.mission.instantreward
{
    public class InstantRewardSmallMissionPopupController : InstantRewardMissionPopupController
    {
        /// <summary>
        /// Controller constructor
        /// </summary>
        /// <param name="presenterFactory"></param>
        /// <param name="controllerFactory"></param>
        /// <param name="userDataProvider"></param>
        public InstantRewardSmallMissionPopupController(PresenterFactory presenterFactory, ControllerFactory controllerFactory, UserDataProvider userDataProvider, IBalance balance)
            : base(presenterFactory, controllerFactory, userDataProvider, balance)
        { }

        public override IMissionPopupPresenter createPopupPresenter()
        {
            // Only the presenter type is passed in; the factory method fixes everything else, and
            // its result is returned as an IMissionPopupPresenter with no further setup here.
            var presenter = _presenterFactory
                .createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneIGBadBeatSmallView_heat_serverpopup_mission_instantreward_InstantRewardSmallMissionPopupPresenter(typeof(InstantRewardSmallMissionPopupPresenter));

            return presenter;
        }
    }
}
