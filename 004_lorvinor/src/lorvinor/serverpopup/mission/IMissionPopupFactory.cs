/*
 * Creates a mission popup controller from a data model and a view context.
 */
using sydenor.common.ui;

namespace lorvinor.serverpopup.mission {
	public interface IMissionPopupFactory : haxe.lang.IHxObject {
		
		BaseMissionPopupController createMissionPopupControllerForData(data.MissionPopupDataModel data, IViewContext viewContext);
		
	}
}
