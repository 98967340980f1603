/*
 * Specializes the instant-reward mission popup controller so that its popup presenter is an
 * InstantRewardBigMissionPopupPresenter; construction and all other behavior come from the base
 * class.
 */
using heat.views.lobby.popups.mission;
using lorvinor.data.providers;
using lorvinor.presenters;
using lorvinor.serverpopup.mission;
using britevex.shared;
using britevex.shared.common.model;

namespace heat.serverpopup.mission.instantreward
{
    public class InstantRewardBigMissionPopupController : InstantRewardMissionPopupController
    {
        /// <summary>
        /// Controller constructor
        /// </summary>
        /// <param name="presenterFactory"></param>
        /// <param name="controllerFactory"></param>
        /// <param name="userDataProvider"></param>
        public InstantRewardBigMissionPopupController(PresenterFactory presenterFactory, ControllerFactory controllerFactory, UserDataProvider userDataProvider, IBalance balance)
            : base(presenterFactory, controllerFactory, userDataProvider, balance)
        { }

        /// <summary>
        /// Overrides the base class's virtual hook, so code holding the base controller type still
        /// gets this presenter.
        /// </summary>
        public override IMissionPopupPresenter createPopupPresenter()
        {
            // The factory method's name pairs the MissionPopupResult type with the
            // SceneIGBadBeatBigView view, and the Type argument selects which presenter class is
            // created and initialized.
            var presenter = _presenterFactory
                .createAndInitializePopup_pf_serverpopup_mission_MissionPopupResult_heat_views_lobby_popups_mission_SceneIGBadBeatBigView_heat_serverpopup_mission_instantreward_InstantRewardBigMissionPopupPresenter(typeof(InstantRewardBigMissionPopupPresenter));

            return presenter;
        }
    }
}
