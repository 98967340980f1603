/*
 * Presenter contract with setup from mission data, closePopup and dispose.
 */
using lorvinor.serverpopup.mission.data;

namespace lorvinor.serverpopup.mission {
	public interface IMissionPopupPresenter {

		void setup(MissionPopupDataModel data);

		void closePopup();

		void dispose();

	}
}
