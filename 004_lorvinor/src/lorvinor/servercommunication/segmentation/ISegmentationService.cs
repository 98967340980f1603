/*
 * For each feature id, answers availability as a bool and state as an int.
 */
namespace lorvinor.servercommunication.segmentation
{
    public interface ISegmentationService : haxe.lang.IHxObject
    {
        bool isFeatureAvailable(int featureId);
        
        int getFeatureState(int featureId);
    }
}
