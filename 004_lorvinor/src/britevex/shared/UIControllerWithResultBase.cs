namespace britevex.shared
{
    /// <summary>
    /// Uses Unit as the result so completion carries no value.
    /// </summary>
    public class UIControllerWithResultBase : UIControllerWithResultBase<Unit>, IUIControllerWithEmptyResult
    {
        public UIControllerWithResultBase(UIFactory uiFactory,
            britevex.shared.common.views.overlays.IOverlayFactory overlayFactory) : base(uiFactory, overlayFactory)
        { }
    }
}
