/*
 * Contract for reading the call-to-action state of the action buttons.
 */
using haxe.lang;

namespace heat.gametable.calltoaction.actionbuttons
{
    public interface ICallToActionForActionButtonsService : IHxObject
    {
        CallToActionForActionButtonsResult getFeatureInfo();
    }
}
