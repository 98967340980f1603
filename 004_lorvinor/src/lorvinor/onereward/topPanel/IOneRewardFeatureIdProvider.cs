/*
 * Pairs a check for whether a feature id is defined with a getter for that id.
 */
namespace lorvinor.onereward.topPanel {

	public interface IOneRewardFeatureIdProvider : haxe.lang.IHxObject {
		
		bool isFeatureIdDefined();
		
		int getFeatureId();

	}


}
